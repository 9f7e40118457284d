/*
 * Carries only a location name for a product.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ProductLocation
    {
        public string LocationName { get; set; }
    }
}
