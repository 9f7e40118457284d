/*
 * Adds PartArray after lineItemGroupingId; a null array is written as a nil element rather than
 * left out.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public class LineItemPart : LineItemGrouping
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PartArray", IsRequired=false, EmitDefaultValue=true, Order=17)]
        public Part[] PartArray { get; set; }
    }
}
