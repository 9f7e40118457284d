/*
 * Adds lineItemGroupingId. As a plain int it is always written, as 0 when unset, and missing input
 * leaves it at 0.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/")]
    public class LineItemGrouping : LineItemCustomerProduct
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="lineItemGroupingId", IsRequired=false, EmitDefaultValue=true, Order=16)]
        public int LineItemGroupingId { get; set; }
    }
}
