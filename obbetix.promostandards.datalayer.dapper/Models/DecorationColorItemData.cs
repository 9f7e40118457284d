/*
 * Data holder for a product location's color options; here the location identifier is a string,
 * and two flags mark PMS matching and full color.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class DecorationColorItemData
    {
        public string ProductId { get; set; }
        public string LocationId { get; set; }
        public bool PMSMatch { get; set; }
        public bool FullColor { get; set; }
    }
}
