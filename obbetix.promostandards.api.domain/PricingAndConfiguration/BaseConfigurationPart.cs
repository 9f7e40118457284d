/*
 * Holds the part list and the location list, written first and in that order in the 1.0.0
 * namespace. Subclasses such as BaseConfigurationProductId append their members after these two.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class BaseConfigurationPart
    {
        [DataMember(Name = "PartArray", Order = 0)]
        public Part[] PartArray { get; set; }

        [DataMember(Name = "LocationArray", Order = 1)]
        public Location[] LocationArray { get; set; }
    }
}
