/*
 * Contact roles numbered 0–6 in declaration order; Art, being 0, is the default.
 */
namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum ContactType
    {
        Art,
        Bill,
        Expeditor,
        Order,
        Sales,
        Ship,
        Sold
    }
}
