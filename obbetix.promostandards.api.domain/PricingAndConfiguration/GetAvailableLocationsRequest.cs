/*
 * Defines the SOAP body of a GetAvailableLocations call, with the same six elements and order as
 * the charges and FOB-points requests. WCF wraps them in a GetAvailableLocationsRequest element in
 * the 1.0.0 namespace, and each element sits in the SharedObjects namespace.
 */
namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetAvailableLocationsRequest", WrapperNamespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class GetAvailableLocationsRequest
    {
        /// <summary>
        /// wsVersion is taken as text at Order 0; no enum limits which values can be read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "wsVersion", Order = 0)]
        public string WsVersion { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "id", Order = 1)]
        public string Id { get; set; }

        /// <summary>
        /// Password has no default, so it is null until set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "password", Order = 2)]
        public string Password { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "productId", Order = 3)]
        public string ProductId { get; set; }

        /// <summary>
        /// Country and language occupy the last two positions, after productId.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "localizationCountry", Order = 4)]
        public string LocalizationCountry { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/", Name = "localizationLanguage", Order = 5)]
        public string LocalizationLanguage { get; set; }
    }
}
