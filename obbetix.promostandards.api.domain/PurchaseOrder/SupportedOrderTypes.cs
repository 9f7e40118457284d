/*
 * One supported order type as an int id and a name, declared in the PurchaseOrderService namespace
 * rather than the PO SharedObjects namespace.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.promostandards.org/WSDL/PurchaseOrderService/1.0.0/", Name = "SupportedOrderTypes")]
    public class SupportedOrderTypes
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "TypeId")]
        public int TypeId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "typeName")]
        public string TypeName { get; set; }
    }
}
