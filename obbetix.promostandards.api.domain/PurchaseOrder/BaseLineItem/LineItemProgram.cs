/*
 * Adds the optional program element after referenceSalesQuote; the Program contract supplies its
 * content, and null is written as nil.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/")]
    public class LineItemProgram : LineItemT
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="program", IsRequired=false, EmitDefaultValue=true, Order=12)]
        public Program Program { get; set; }
    }
}
