/*
 * Holds the apparel style and label size text for a product.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ProductApparel
    {
        public string ApparelStyle { get; set; }
        public string LabelSize { get; set; }
    }
}
