/*
 * Data holder linking a numeric color to a color name and a string product identifier.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ColorItemData
    {
        public int ColorId { get; set; }
        public string ColorName { get; set; }
        public string ProductId { get; set; }
    }
}
