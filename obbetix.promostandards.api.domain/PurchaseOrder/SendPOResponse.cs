/*
 * Response message that returns a transaction id in the PO namespace, followed by a
 * ServiceMessageArray in SharedObjects. With no wrapper name set, WCF names the wrapper after the
 * class.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public class SendPOResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/", Name="transactionId", Order=0)]
        public string TransactionId { get; set; }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="ServiceMessageArray", Order=1)]
        public ServiceMessageArray ServiceMessageArray { get; set; }

    }
}
