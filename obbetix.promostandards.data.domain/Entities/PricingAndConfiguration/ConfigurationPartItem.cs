using obbetix.promostandards.api.domain.PricingAndConfiguration;

namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    /// <summary>
    /// A configurable part with its price breaks and the ids of the locations it can be decorated
    /// at.
    /// </summary>
    public class ConfigurationPartItem
    {
        public string PartId { get; set; }

        public string PartDescription { get; set; }

        public int PartGroup { get; set; }

        public bool PartGroupRequired { get; set; }

        public string PartGroupDescription { get; set; }

        public int Ratio { get; set; }

        public ConfigurationPartPriceItem[] PartPriceArray { get; set; }

        public LocationId[] LocationIds { get; set; }
    }
}
