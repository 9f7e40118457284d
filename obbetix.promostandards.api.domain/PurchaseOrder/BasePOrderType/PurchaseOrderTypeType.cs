/*
 * Base purchase-order header with five required members, written in the order orderType,
 * orderNumber, orderDate, totalAmount, rush; input missing any of them throws.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BasePOrderType
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public class PurchaseOrderTypeType
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="orderType", IsRequired=true, Order=0)]
        public string OrderType { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="orderNumber", IsRequired=true, Order=1)]
        public string OrderNumber { get; set; }
        
        /// <summary>
        /// orderDate is a plain string, so its format is neither parsed nor checked here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="orderDate", IsRequired=true, Order=2)]
        public string OrderDate { get; set; }
        
        /// <summary>
        /// totalAmount and rush are value types, so they are written as 0 and false when unset.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="totalAmount", IsRequired=true, Order=3)]
        public decimal TotalAmount { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="rush", IsRequired=true, Order=4)]
        public bool Rush { get; set; }
    }
}
