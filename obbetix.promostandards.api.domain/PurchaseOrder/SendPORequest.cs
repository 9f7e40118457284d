/*
 * Wrapped SendPORequest message in the PO namespace that carries credentials and the purchase
 * order.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.ServiceModel.MessageContract(WrapperName="SendPORequest", IsWrapped=true, WrapperNamespace="http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public class SendPORequest 
    {
        /// <summary>
        /// Body Order puts wsVersion, id, password and then PO on the wire, regardless of
        /// declaration order. The first three sit in the SharedObjects namespace and PO sits in the
        /// PO namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="password", Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Order=2)]
        public string Password { get; set; }

        [System.ServiceModel.MessageBodyMemberAttribute(Name = "PO", Namespace = "http://www.promostandards.org/WSDL/PO/1.0.0/", Order = 3)]
        public PurchaseOrderType PO { get; set; }

        /// <summary>
        /// WsVersion and Id default to empty strings, while Password and PO stay null until set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="wsVersion", Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Order=0)]
        public string WsVersion { get; set; } = string.Empty;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="id", Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Order=1)]
        public string Id { get; set; } = string.Empty;
    }
}
