/*
 * Holds one currency as a string; FobPointItem keeps arrays of these.
 */
namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    public class CurrencyItem
    {
        public string Currency { get; set; }
    }
}
