/*
 * Wrapped response returning one product followed by any service messages, with the product in the
 * service namespace and the messages in the SharedObjects namespace.
 */
namespace obbetix.promostandards.api.domain.ProductData
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetProductResponse", IsWrapped = true, WrapperNamespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
	public partial class GetProductResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/", Order=0)]
        public Product Product { get; set; }

        /// <summary>
        /// Order 1 puts the messages after the product.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=1)]
        public ServiceMessage[] ServiceMessageArray { get; set; }
    }
}
