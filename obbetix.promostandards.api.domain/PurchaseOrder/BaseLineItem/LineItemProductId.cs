/*
 * Adds productId after endCustomerSalesOrder; it is optional on input and written as a nil element
 * when null.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/")]
    public class LineItemProductId : LineItemCustomer
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="productId", IsRequired=false, EmitDefaultValue=true, Order=14)]
        public string ProductId { get; set; }
    }
}
