/*
 * One connection string per service area. MediaContentDataService uses the product data string
 * with MySQL, while the order status and shipment services use theirs with SqlConnection.
 */
namespace obbetix.promostandards.interfaces.Infrastructure
{
    public interface IDbSettings
    {
        string GetInventoryServicesConnectionString();
        string GetInvoiceServicesConnectionString();
        string GetOrderStatusServicesConnectionString();
        string GetOrderShipmentNotificationServicesConnectionString();
        string GetPurchaseOrderServicesConnectionString();
        string GetProductDataServiceConnectionString();
    }
}
