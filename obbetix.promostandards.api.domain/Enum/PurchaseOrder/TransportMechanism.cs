/*
 * Delivery methods numbered 0–3 in declaration order; Email, being 0, is the default.
 */
namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum TransportMechanism
    {
        Email,
        Url,
        Ftp,
        ArtworkToFollow
    }
}
