/*
 * Adds a location id list to a part group. Derived members follow inherited ones, so despite Order
 * 1 it is written after defaultPart.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class Part : BaseConfigurationPartGroup
    {
        [DataMember(Name = "LocationIdArray", Order = 1)]
        public LocationId[] LocationIdArray { get; set; }
    }
}
