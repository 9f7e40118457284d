/*
 * Adds a required description after lineNumber, so deserializing a line item without one throws a
 * SerializationException.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/")]
    public class LineItemDescription : LineItemNumber
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="description", IsRequired=true, Order=1)]
        public string Description { get; set; }
    }
}
