/*
 * Adds a required currency after rush; a missing currency element makes deserialization throw.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BasePOrderType
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/")]
    public class PurchaseOrderTypeCurrency : PurchaseOrderTypeType
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="currency", IsRequired=true, Order=5)]
        public string Currency { get; set; }
    }
}
