namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    /// <summary>
    /// A FOB point of a configuration, identified by id and postal code.
    /// </summary>
    public class ConfigurationFobPointItem
    {
        public int FobId { get; set; }

        public string FobPostalCode { get; set; }
    }
}
