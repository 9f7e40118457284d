/*
 * Adds a required lineType after description, so lineNumber, description and lineType lead every
 * line item.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public class LineItemType : LineItemDescription
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="lineType", IsRequired=true, Order=2)]
        public string LineType { get; set; }
    }
}
