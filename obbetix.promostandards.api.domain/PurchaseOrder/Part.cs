/*
 * Describes one part with identifiers, description, quantity, prices and shipment links. All of
 * them are optional and are written in Order 0 to 9.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="Part")]
    public class Part
    {
        [System.Runtime.Serialization.DataMember(Name = "partGroup", Order = 0,  IsRequired=false, EmitDefaultValue = true)]
        public string PartGroup { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "partId", Order = 1,  IsRequired=false, EmitDefaultValue = true)]
        public string PartId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "customerPartId", Order = 2,  IsRequired=false, EmitDefaultValue = true)]
        public string CustomerPartId { get; set; }

        /// <summary>
        /// The bool, int and decimal members here read as false or 0 when their element is absent.
        /// They are always written, so unset values go out as explicit false or 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "customerSupplied", Order = 3,  IsRequired=false, EmitDefaultValue = true)]
        public bool CustomerSupplied { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "description", Order = 4,  IsRequired=false, EmitDefaultValue = true)]
        public string Description { get; set; }

        /// <summary>
        /// A present Quantity must still carry both uom and value.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Quantity", Order = 5,  IsRequired=false, EmitDefaultValue = true)]
        public Quantity Quantity { get; set; }

        /// <summary>
        /// Holds an int under the same locationLinkId element name that Location uses.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "locationLinkId", Order = 6,  IsRequired=false, EmitDefaultValue = true)]
        public int LocationLinkId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "unitPrice", Order = 7,  IsRequired=false, EmitDefaultValue = true)]
        public decimal UnitPrice { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "extendedPrice", Order = 8,  IsRequired=false, EmitDefaultValue = true)]
        public decimal ExtendedPrice { get; set; }

        /// <summary>
        /// Each ShipmentLink pairs a required Quantity with a required shipmentId, the element name
        /// ShipTo also uses.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ShipmentLinkArray", Order = 9,  IsRequired=false, EmitDefaultValue = true)]
        public ShipmentLink[] ShipmentLinkArray { get; set; }
    }
}
