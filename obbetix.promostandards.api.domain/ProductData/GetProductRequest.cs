/*
 * Wrapped SOAP request body for a product lookup, written as a GetProductRequest element whose
 * children follow Order 0 to 8. The first three members hold the version and credentials that the
 * other request messages also carry. The remaining members narrow the lookup by localization,
 * product, part, color name and apparel sizes.
 */
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.ProductData
{
	[MessageContract(WrapperName = "GetProductRequest", WrapperNamespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/", IsWrapped = true)]
    public partial class GetProductRequest
    {
        [MessageBodyMember(Name = "wsVersion", Namespace ="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=0)]
        public string WsVersion { get; set; }

        /// <summary>
        /// Starts as an empty string, as do ProductId, PartId and ColorName, while WsVersion,
        /// Password and the localization fields start as null; an unset member of the first group
        /// is written as an empty element and one of the second as nil.
        /// </summary>
        [MessageBodyMember(Name = "id", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=1)]
        public string Id { get; set; } = string.Empty;

        [MessageBodyMember(Name = "password", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=2)]
        public string Password { get; set; }

        [MessageBodyMember(Name = "localizationCountry", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=3)]
        public string LocalizationCountry { get; set; }

        [MessageBodyMember(Name = "localizationLanguage", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=4)]
        public string LocalizationLanguage { get; set; }

        [MessageBodyMember(Name = "productId", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=5)]
        public string ProductId { get; set; } = string.Empty;

        [MessageBodyMember(Name = "partId", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=6)]
        public string PartId { get; set; } = string.Empty;

        [MessageBodyMember(Name = "colorName", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=7)]
        public string ColorName { get; set; } = string.Empty;

        /// <summary>
        /// Like every member here, its element is in the SharedObjects namespace rather than the
        /// wrapper's namespace.
        /// </summary>
        [MessageBodyMember(Name = "ApparelSizeArray", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=8)]
        public ApparelSizeArray ApparelSizeArray { get; set; }
    }
}
