/*
 * Reference kinds numbered 0–2 in declaration order; JobOrWorkOrder, being 0, is the default.
 */
namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum ReferenceNumberType
    {
        JobOrWorkOrder,
        PurchaseOrder,
        SalesOrder
    }
}
