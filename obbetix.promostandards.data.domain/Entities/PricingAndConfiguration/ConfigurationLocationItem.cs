namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    /// <summary>
    /// A decoration location of a configuration with the decorations it allows.
    /// </summary>
    public class ConfigurationLocationItem
    {
        public int LocationId { get; set; }

        public string LocationName { get; set; }

        public int DecorationsIncluded { get; set; }

        public bool DefaultLocation { get; set; }

        public int MaxDecoration { get; set; }

        public int MinDecoration { get; set; }

        public ConfigurationDecorationItem[] DecorationArray { get; set; }
    }
}
