/*
 * Gives a shipment destination as a pickup flag, optional ContactDetails and an int shipmentId,
 * all optional.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="ShipTo")]
    public class ShipTo 
    {
        /// <summary>
        /// The property is spelled CustomerPickUp here, yet it maps to the same customerPickup
        /// element name as Shipment.CustomerPickup.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "customerPickup", Order = 0,  IsRequired=false, EmitDefaultValue = true)]
        public bool CustomerPickUp { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "ContactDetails", Order = 1,  IsRequired=false, EmitDefaultValue = true)]
        public ContactDetail ContactDetails { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "shipmentId", Order = 2,  IsRequired=false, EmitDefaultValue = true)]
        public int ShipmentId { get; set; }
    }
}
