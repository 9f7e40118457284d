/*
 * Adds quantity, FOB id and tolerance after lineType. Quantity and fobId are optional on input.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/")]
    public class LineItemQuantity : LineItemType
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Quantity", IsRequired=false, EmitDefaultValue=true, Order=3)]
        public Quantity Quantity { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="fobId", IsRequired=false, EmitDefaultValue=true, Order=4)]
        public string FobId { get; set; }
        
        /// <summary>
        /// Required even though it is a reference type: a missing ToleranceDetails element makes
        /// deserialization throw.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ToleranceDetails", IsRequired=true, Order=5)]
        public ToleranceDetails ToleranceDetails { get; set; }
    }
}
