/*
 * Pairs a numeric location id with its location name.
 */
namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    public class LocationItem
    {
        public int LocationId { get; set; }

        public string LocationName { get; set; }
    }
}
