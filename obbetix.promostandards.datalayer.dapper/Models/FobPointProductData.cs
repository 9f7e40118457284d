/*
 * Data holder carrying only a product identifier for FOB point lookups.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class FobPointProductData
    {
        public string ProductId { get; set; }
    }
}
