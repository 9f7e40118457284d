/*
 * Charge kinds numbered 0–3 in declaration order, so Freight is the default.
 */
namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum ChargeType
    {
        Freight,
        Order,
        Run,
        Setup
    }
}
