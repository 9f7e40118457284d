/*
 * Blank is 0 and Configured is 3, so Blank is the default.
 */
namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum OrderType
    {
        Blank,
        Sample,
        Simple,
        Configured
    }
}
