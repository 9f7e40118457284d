/*
 * Adds an optional Configuration after PartArray, the highest Order (18) in the line-item chain; a
 * null value is written as a nil element.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/")]
    public class LineItemConfiguration : LineItemPart
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Configuration", IsRequired=false, EmitDefaultValue=true, Order=18)]
        public Configuration Configuration { get; set; }
    }
}
