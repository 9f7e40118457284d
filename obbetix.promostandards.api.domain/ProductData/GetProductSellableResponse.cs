/*
 * Response message returning an array of sellable records and the service messages, in the service
 * and SharedObjects namespaces respectively; element names come from the property names.
 */
namespace obbetix.promostandards.api.domain.ProductData
{
	[System.ServiceModel.MessageContractAttribute()]
	public partial class GetProductSellableResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
        public ProductSellable[] ProductSellableArray { get; set; }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
        public ServiceMessage[] ServiceMessageArray { get; set; }
    }
}
