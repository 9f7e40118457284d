/*
 * Supplies each service's database connection string by reading a named entry from the config
 * connectionStrings section and Base64-decoding it through EncryptProvider as ASCII text.
 * Inventory, invoice, order status and shipment notification share ObbetixConnection; purchase
 * orders use ObbetixMysqlConnection and product data uses BeldbPromoMysqlConnection. Nothing is
 * cached, so each call reads and decodes again.
 */
using System.Configuration;
using System.Text;
using NETCore.Encrypt;

namespace obbetix.promostandards.wcf.api.Helpers
{
    public class DbSettings:obbetix.promostandards.interfaces.Infrastructure.IDbSettings
    {
        #region Inventory Helper Functions
        public string GetInventoryServicesConnectionString()
        {

            // If a connection string name is missing from config, the indexer returns null and
            // reading ConnectionString then throws NullReferenceException. The stored value must
            // be valid Base64 for the decode to succeed.
            return EncryptProvider
                .Base64Decrypt(ConfigurationManager.ConnectionStrings["ObbetixConnection"].ConnectionString, Encoding.ASCII);
        }
        #endregion

        public string GetInvoiceServicesConnectionString()
        {
            return EncryptProvider
                .Base64Decrypt(ConfigurationManager.ConnectionStrings["ObbetixConnection"].ConnectionString, Encoding.ASCII);
        }

        #region Order Status Helper Functions
        public string GetOrderStatusServicesConnectionString()
        {

            return EncryptProvider
                .Base64Decrypt(ConfigurationManager.ConnectionStrings["ObbetixConnection"].ConnectionString, Encoding.ASCII);
        }
        #endregion

        #region Order ShipmentNotifiction_v1 Functions
        public string GetOrderShipmentNotificationServicesConnectionString()
        {

            return EncryptProvider
                .Base64Decrypt(ConfigurationManager.ConnectionStrings["ObbetixConnection"].ConnectionString, Encoding.ASCII);
        }

        public string GetPurchaseOrderServicesConnectionString()
        {
            return EncryptProvider
                .Base64Decrypt(ConfigurationManager.ConnectionStrings["ObbetixMysqlConnection"].ConnectionString, Encoding.ASCII);
        }

        public string GetProductDataServiceConnectionString()
        {
            return EncryptProvider
                .Base64Decrypt(ConfigurationManager.ConnectionStrings["BeldbPromoMysqlConnection"].ConnectionString, Encoding.ASCII);
        }
        #endregion
    }
}
