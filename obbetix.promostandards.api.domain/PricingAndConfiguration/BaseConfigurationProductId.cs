/*
 * Extends the inherited part and location arrays with product, currency, FOB and price-type
 * members. By Order, the wire sequence is PartArray, LocationArray, productId, currency, FobArray,
 * priceType.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class BaseConfigurationProductId : BaseConfigurationPart
    {
        /// <summary>
        /// Order 4 writes this after currency, even though it is declared first.
        /// </summary>
        [DataMember(Name = "FobArray", Order = 4)]
        public Fob[] FobArray { get; set; }

        [DataMember(Name = "productId", Order = 2)]
        public string ProductId { get; set; } = string.Empty;

        [DataMember(Name = "currency", Order = 3)]
        public string Currency { get; set; } = string.Empty;

        [DataMember(Name = "priceType", Order = 5)]
        public string PriceType { get; set; } = string.Empty;

    }
}
