/*
 * Lists the PromoStandards services; members take implicit values 0 to 7, so reordering changes
 * their numeric values.
 */
namespace obbetix.promostandards.data.domain.Entities.Security
{
    public enum PromoStandardServiceEnum
    {
        Inventory,
        OrderStatus,
        OrderShipmentNotification,
        PurchaseOrder,
        ProductData,
        ProductPricingAndConfiguration,
        MediaContent,
        Invoice
    }
}
