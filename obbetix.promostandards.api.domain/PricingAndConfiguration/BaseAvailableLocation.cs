/*
 * Data contract pairing an integer location id with a location name, written in that order in the
 * SharedObjects namespace.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public partial class BaseAvailableLocation 
    {
        [DataMember(Name="locationId", Order=0)]
        public int LocationId { get; set; }

        /// <summary>
        /// Starts as an empty string, so a new instance writes an empty element rather than a nil
        /// one.
        /// </summary>
        [DataMember(Name="locationName", Order=1)]
        public string LocationName { get; set; } = string.Empty;
    }
}
