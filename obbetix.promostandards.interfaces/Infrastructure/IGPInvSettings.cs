/*
 * The URL and API key for the GP inventory sync, handed to ILanvilinInventory.
 */
namespace obbetix.promostandards.interfaces.Infrastructure
{
    public interface IGPInvSettings
    {
        string GetGpInventorySyncUrl();
        string GetGpInventorySyncApiKey();
    }
}
