/*
 * Its only member is set to 1, so a default 0 names no partner.
 */
namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum PartnerTypes
    {
        Amazon=1,
    }
}
