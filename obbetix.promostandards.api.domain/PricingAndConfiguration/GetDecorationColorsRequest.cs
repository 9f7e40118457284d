/*
 * Defines the SOAP body of a GetDecorationColors call: credentials, a location, the product, a
 * decoration and localization. WCF wraps the eight elements in a GetDecorationColorsRequest
 * element in the 1.0.0 namespace, with each element in the SharedObjects namespace.
 */
namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetDecorationColorsRequest", WrapperNamespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class GetDecorationColorsRequest
    {
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "wsVersion", Order = 0)]
        public string WsVersion { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "id", Order = 1)]
        public string Id { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "password", Order = 2)]
        public string Password { get; set; }

        /// <summary>
        /// locationId is an int?, so leaving it unset gives null rather than 0; it sits at Order 3,
        /// ahead of productId, unlike the other pricing requests where productId comes right after
        /// password.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "locationId", Order = 3)]
        public int? LocationId { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "productId", Order = 4)]
        public string ProductId { get; set; }

        /// <summary>
        /// decorationId is also an int?, so null stays distinct from a decoration numbered 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "decorationId", Order = 5)]
        public int? DecorationId { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "localizationCountry", Order = 6)]
        public string LocalizationCountry { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "localizationLanguage", Order = 7)]
        public string LocalizationLanguage { get; set; }
    }
}
