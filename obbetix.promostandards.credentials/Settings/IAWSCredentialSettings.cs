/*
 * Supplies the credential service's base URL and per-user request path.
 */
namespace obbetix.promostandards.credentials.Settings
{
    public interface IAWSCredentialSettings
    {
        string GetAWSCredentialURL();

        string GetAWSCredentialEndpoint(string userName);
    }
}
