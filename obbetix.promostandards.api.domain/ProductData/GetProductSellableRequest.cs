/*
 * Wrapped SOAP request body for the sellable query, written as a GetProductSellableRequest
 * element. Its first three members repeat the version and credentials of the other requests.
 * Product and part ids come next, then localization, line name and a sellable filter. Order 0 to 8
 * puts the ids before localization here, the reverse of GetProductRequest.
 */
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.ProductData
{
	[MessageContract(WrapperName = "GetProductSellableRequest", WrapperNamespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/", IsWrapped = true)]
    public partial class GetProductSellableRequest
    {
        [MessageBodyMember(Name = "wsVersion", Namespace ="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=0)]
        public string WsVersion { get; set; }

        [MessageBodyMember(Name = "id", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=1)]
        public string Id { get; set; } = string.Empty;

        [MessageBodyMember(Name = "password", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=2)]
        public string Password { get; set; }

        [MessageBodyMember(Name = "productId", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=3)]
        public string ProductId { get; set; } = string.Empty;

        [MessageBodyMember(Name = "partId", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=4)]
        public string PartId { get; set; } = string.Empty;

        [MessageBodyMember(Name = "localizationCountry", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=5)]
        public string LocalizationCountry { get; set; }

        [MessageBodyMember(Name = "localizationLanguage", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=6)]
        public string LocalizationLanguage { get; set; }

        /// <summary>
        /// Starts as null like the localization fields, unlike the ids, which start as empty
        /// strings.
        /// </summary>
        [MessageBodyMember(Name = "lineName", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=7)]
        public string LineName { get; set; }

        /// <summary>
        /// Nullable, so three states can be sent: true, false, or unset as null, which a plain bool
        /// could not tell apart from false.
        /// </summary>
        [MessageBodyMember(Name = "isSellable", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=8)]
        public bool? IsSellable { get; set; }
    }
}
