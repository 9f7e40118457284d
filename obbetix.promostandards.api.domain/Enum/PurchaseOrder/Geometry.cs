/*
 * Shapes numbered 0–2 in order, so Circle is the default and Other is 2.
 */
namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum Geometry
    {
        Circle,
        Rectangle,
        Other
    }
}
