namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    /// <summary>
    /// The configuration and pricing of one product: its FOB points, parts and locations.
    /// </summary>
    public class ConfigurationItem
    {
        public string ProductId { get; set; }

        public string Currency { get; set; }

        public string FobPostalCode { get; set; }

        public string PriceType { get; set; }

        public ConfigurationFobPointItem[] FobArray { get; set; }

        public ConfigurationPartItem[] PartArray { get; set; }

        public ConfigurationLocationItem[] LocationArray { get; set; }
    }
}
