/*
 * Percent is 0 and Quantity is 1, so Percent is the default.
 */
namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum Tolerance
    {
        Percent,
        Quantity
    }
}
