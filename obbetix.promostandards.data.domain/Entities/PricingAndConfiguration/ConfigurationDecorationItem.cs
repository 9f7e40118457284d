/*
 * Plain data holder with no behavior; ConfigurationLocationItem lists these in its DecorationArray
 * for each location.
 */
namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    /// <summary>
    /// A decoration method offered at a configuration location.
    /// </summary>
    public class ConfigurationDecorationItem
    {
        public int DecorationId { get; set; }

        public string DecorationName { get; set; }

        public string DecorationGeometry { get; set; }

        public string DecorationUom { get; set; }

        /// <summary>
        /// The two AllowSub flags and DefaultDecoration are plain bool, so an unset value reads as
        /// false.
        /// </summary>
        public bool AllowSubForDefaultLocation { get; set; }

        public bool AllowSubForDefaultMethod { get; set; }

        public bool DefaultDecoration { get; set; }
    }
}
