/*
 * Request message whose wsVersion, id and password body parts sit in the SharedObjects namespace.
 * They are written in Order 0 to 2 rather than in declaration order.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.ServiceModel.MessageContract]
    public class GetSupportedOrderTypesRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="password", Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Order=2)]
        public string Password { get; set; }
        
        /// <summary>
        /// WsVersion and Id start as empty strings, while Password stays null until it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="wsVersion", Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Order=0)]
        public string WsVersion { get; set; } = string.Empty;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="id", Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Order=1)]
        public string Id { get; set; } = string.Empty;
    }
}
