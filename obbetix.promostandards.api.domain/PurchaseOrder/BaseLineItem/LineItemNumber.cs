/*
 * Base of the line-item chain: lineNumber is required, so every serialized line item starts with
 * it and input lacking it fails.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public class LineItemNumber
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="lineNumber", IsRequired=true, Order=0)]
        public string LineNumber { get; set; }
    }
}
