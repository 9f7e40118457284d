/*
 * Pairs a numeric decoration id with its name, in that order. DecorationMethod reuses both
 * unchanged for entries of the decoration method list.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class BaseDecorationMethodId
    {
        [DataMember(Name = "decorationId", Order = 0)]
        public int DecorationId { get; set; }

        [DataMember(Name = "decorationName", Order = 1)]
        public string DecorationName { get; set; } = string.Empty;
    }

}
