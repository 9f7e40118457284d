/*
 * Adds unitPrice after allowPartialShipments. It is optional on input, but as a plain double it is
 * always written, as 0 when unset.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/")]
    public class LineItemPrice : LineItemPartial
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="unitPrice", IsRequired=false, EmitDefaultValue=true, Order=7)]
        public double UnitPrice { get; set; }
    }
}
