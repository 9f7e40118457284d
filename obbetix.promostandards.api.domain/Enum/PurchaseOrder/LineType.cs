/*
 * Line kinds numbered 0–2 in declaration order; New, being 0, is the default.
 */
namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum LineType
    {
        New,
        Reference,
        Repeat
    }
}
