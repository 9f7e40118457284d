/*
 * Colour systems numbered 0–4 in declaration order; Cmyk, being 0, is the default.
 */
namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum ColorSystem
    {
        Cmyk,
        Other,
        Pms,
        Rgb,
        Thread
    }
}
