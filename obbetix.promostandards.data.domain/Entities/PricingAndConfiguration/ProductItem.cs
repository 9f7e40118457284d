/*
 * Wraps a single product id string for use in arrays like FobPointItem.Products.
 */
namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    public class ProductItem
    {
        public string ProductId { get; set; }
    }
}
