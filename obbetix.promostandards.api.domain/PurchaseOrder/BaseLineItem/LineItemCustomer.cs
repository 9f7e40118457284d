/*
 * Adds endCustomerSalesOrder after program; it is optional on input, and with
 * EmitDefaultValue=true a null value is written as nil.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public class LineItemCustomer : LineItemProgram
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="endCustomerSalesOrder", IsRequired=false, EmitDefaultValue=true, Order=13)]
        public string EndCustomerSalesOrder { get; set; }
    }
}
