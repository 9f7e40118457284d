/*
 * Data holder for a product's configuration key: product identifier, currency, FOB postal code and
 * price type.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ConfigurationItemData
    {
        public string ProductId { get; set; }
        public string Currency { get; set; }
        public string FobPostalCode { get; set; }
        public string PriceType { get; set; }
    }
}
