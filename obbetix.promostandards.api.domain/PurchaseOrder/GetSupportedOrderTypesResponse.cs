/*
 * Response message that wraps an array of supported order types and an array of service messages
 * in a PO-namespace wrapper.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public class GetSupportedOrderTypesResponse {
        
        /// <summary>
        /// No Order is set, so body parts follow WCF's default alphabetical ordering, which puts
        /// ServiceMessageArray first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/")]
        public SupportedOrderTypes[] SupportedOrderTypes { get; set; }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/")]
        public ServiceMessage[] ServiceMessageArray { get; set; }
    }
}
