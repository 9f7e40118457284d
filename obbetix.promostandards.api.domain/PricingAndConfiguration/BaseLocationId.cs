/*
 * Carries only a numeric location id. The property is LocationID, but the element written is
 * locationId.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
   [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class BaseLocationId
    {
        [DataMember(Name = "locationId", Order = 0)]
        public int LocationID { get; set; }

    }
}
