/*
 * Root of the FOB point chain, holding only fobId. BaseFobCity, BaseFobPostalCode and FobPoint
 * each add members ordered after it.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class BaseFobPoint
    {
        [DataMember(Name = "fobId", Order = 0)]
        public string FobId { get; set; } = string.Empty;
    }
}
