/*
 * Carries a single product id string that starts empty, so an unset value writes an empty element
 * rather than nil.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class BaseProductId
    {
        [DataMember(Name = "productId", Order = 0)]
        public string ProductId { get; set; } = string.Empty;

    }
}
