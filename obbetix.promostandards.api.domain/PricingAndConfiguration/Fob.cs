/*
 * Identifies an FOB point by id and postal code for BaseConfigurationProductId.FobArray. Unlike
 * the postal code, fobId has no initializer and is written as nil when unset.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class Fob
    {
        [DataMember(Name = "fobId", Order = 0)]
        public string FobId { get; set; }

        [DataMember(Name = "fobPostalCode", Order = 1)]
        public string FobPostalCode { get; set; } = string.Empty;

    }
}
