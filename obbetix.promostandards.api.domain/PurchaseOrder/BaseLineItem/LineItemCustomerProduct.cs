/*
 * Adds customerProductId after productId; it is optional on input and written as a nil element
 * when null.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public class LineItemCustomerProduct : LineItemProductId
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="customerProductId", IsRequired=false, EmitDefaultValue=true, Order=15)]
        public string CustomerProductId { get; set; }
    }
}
