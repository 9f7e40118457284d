/*
 * Adds the required allowPartialShipments flag after the quantity members; missing input throws,
 * and an unset value is written as false.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder.BaseLineItem
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public class LineItemPartial : LineItemQuantity
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="allowPartialShipments", IsRequired=true, Order=6)]
        public bool AllowPartialShipments { get; set; }
    }
}
