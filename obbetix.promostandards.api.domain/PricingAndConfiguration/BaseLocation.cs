/*
 * Pairs a numeric location id with a location name. Unlike the string locationId in
 * BaseDecorationProduct, the id here is an int.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
  [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class BaseLocation
    {
        [DataMember(Name = "locationId", Order = 0)]
        public int LocationId { get; set; }

        [DataMember(Name = "locationName", Order = 1)]
        public string LocationName { get; set; } = string.Empty;

    }
}
