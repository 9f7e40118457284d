/*
 * Wraps a single currency code that starts empty, so an unset instance writes an empty element
 * rather than nil.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
  [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class BaseCurrency
    {
        [DataMember(Name = "currency", Order = 0)]
        public string Currency { get; set; } = string.Empty;
    }
}
