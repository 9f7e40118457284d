/*
 * Defines the SOAP body of a GetConfigurationAndPricing call, the widest of the pricing requests.
 * After credentials and product it adds part, currency, FOB point, price type, localization and
 * configuration type. WCF wraps all eleven elements in a GetConfigurationAndPricingRequest element
 * in the 1.0.0 namespace; each element sits in the SharedObjects namespace and takes the position
 * its Order gives.
 */
namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetConfigurationAndPricingRequest", WrapperNamespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class GetConfigurationAndPricingRequest
    {
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "wsVersion", Order = 0)]
        public string WsVersion { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "id", Order = 1)]
        public string Id { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "password", Order = 2)]
        public string Password { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "productId", Order = 3)]
        public string ProductId { get; set; }

        /// <summary>
        /// partId follows productId at Order 4 and narrows the request to one part of that product.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "partId", Order = 4)]
        public string PartId { get; set; }

        /// <summary>
        /// Currency, price type and configuration type all arrive as free text; no enum restricts
        /// what can be read into them.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "currency", Order = 5)]
        public string Currency { get; set; }

        /// <summary>
        /// fobId arrives as text, while ConfigurationFobPointItem holds its FobId as an int, so
        /// comparing the two needs a conversion.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "fobId", Order = 6)]
        public string FobId { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "priceType", Order = 7)]
        public string PriceType { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "localizationCountry", Order = 8)]
        public string LocalizationCountry { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "localizationLanguage", Order = 9)]
        public string LocalizationLanguage { get; set; }

        /// <summary>
        /// configurationType is the last element, at Order 10, after both localization fields.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "configurationType", Order = 10)]
        public string ConfigurationType { get; set; }
    }
}
