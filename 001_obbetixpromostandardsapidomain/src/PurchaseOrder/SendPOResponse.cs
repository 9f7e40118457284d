namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public class SendPOResponse {
        
        /// <summary>
        /// The transaction id is the only attributed body member here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/", Name="transactionId", Order=0)]
        public string TransactionId { get; set; }
        
        /// <summary>
        /// Unattributed; a message contract leaves it out of the body.
        /// </summary>
        public ServiceMessageArray ServiceMessageArray { get; set; }

    }
}
