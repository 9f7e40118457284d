/*
 * One FOB point: numeric id, postal code, city, state and country, plus arrays of currency and
 * product items.
 */
namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    public class FobPointItem
    {
        public int FobId { get; set; }

        public string FobPostalCode { get; set; }

        public string FobCity { get; set; }

        public string FobState { get; set; }

        public string FobCountry { get; set; }

        public CurrencyItem[] Currency { get; set; }

        public ProductItem[] Products { get; set; }
    }
}
