/*
 * Adds a required line total and three optional strings after unitPrice. The ship and in-hands
 * dates are plain strings, so nothing here parses or checks their format.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public class LineItemT : LineItemPrice
    {
        
        /// <summary>
        /// A required double: a missing lineItemTotal element makes deserialization throw, and an
        /// unset value is written as 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="lineItemTotal", IsRequired=true, Order=8)]
        public double LineItemTotal { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="requestedShipDate", IsRequired=false, EmitDefaultValue=true, Order=9)]
        public string RequestedShipDate { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="requestedInHands", IsRequired=false, EmitDefaultValue=true, Order=10)]
        public string RequestedInHands { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="referenceSalesQuote", IsRequired=false, EmitDefaultValue=true, Order=11)]
        public string ReferenceSalesQuote { get; set; }
    }
}
