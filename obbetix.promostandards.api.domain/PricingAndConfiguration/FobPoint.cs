/*
 * Completes the FOB point contract. After fobId, city, state and postal code it writes the
 * country, the supported currencies and the product list; GetFobPointsResponse returns these as an
 * array.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class FobPoint : BaseFobPostalCode
    {
        [DataMember(Name = "fobCountry", Order = 4)]
        public string FobCountry { get; set; } = string.Empty;

        [DataMember(Name = "CurrencySupportedArray", Order = 5)]
        public CurrencySupported[] CurrencySupportedArray { get; set; }

        [DataMember(Name = "ProductArray", Order = 6)]
        public Product[] ProductArray { get; set; }
    }
}
