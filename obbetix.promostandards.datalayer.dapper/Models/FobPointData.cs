/*
 * Data holder for one FOB point: postal code, city, state, country and currency. The product data
 * service reads it from a query result and maps it onto domain FOB items.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class FobPointData
    {
        public int FobId { get; set; }
        public string FobPostalCode { get; set; }
        public string FobCity { get; set; }
        public string FobState { get; set; }
        public string FobCountry { get; set; }
        public string Currency { get; set; }
    }
}
