/*
 * Adds city and state after the inherited fobId. This level uses the 1.0.0 namespace, while its
 * base and its subclass use SharedObjects.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class BaseFobCity : BaseFobPoint
    {
        [DataMember(Name = "fobCity", Order = 1)]
        public string FobCity { get; set; } = string.Empty;

        [DataMember(Name = "fobState", Order = 2)]
        public string FobState { get; set; } = string.Empty;
    }
}
