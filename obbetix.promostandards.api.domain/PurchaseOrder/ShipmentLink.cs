/*
 * Assigns a quantity to a shipment by its int shipmentId. Both are required, and the Quantity
 * itself requires uom and value.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="ShipmentLink")]
    public class ShipmentLink {
        [System.Runtime.Serialization.DataMember(Name = "Quantity", Order = 0,  IsRequired=true)]
        public Quantity Quantity { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "shipmentId", Order = 1,  IsRequired=true)]
        public int ShipmentId { get; set; }
    }
}
