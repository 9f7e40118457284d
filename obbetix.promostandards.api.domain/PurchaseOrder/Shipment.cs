/*
 * Describes one shipment. It holds an optional third-party account, required consolidation,
 * blind-ship and packing-list flags, and required freight details and destination, then an
 * optional pickup flag, references and comments.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="Shipment")]
    public class Shipment 
    {
        [System.Runtime.Serialization.DataMember(Name = "ThirdPartyAccount", Order = 0,  IsRequired=false, EmitDefaultValue = true)]
        public ThirdPartyAccount ThirdPartyAccount { get; set; }

        /// <summary>
        /// These bools are required, so false has to be sent as an explicit element; omitting one
        /// makes deserialization throw.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "allowConsolidation", Order = 1,  IsRequired=true)]
        public bool AllowConsolidation { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "blindShip", Order = 2,  IsRequired=true)]
        public bool BlindShip { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "packingListRequired", Order = 3,  IsRequired=true)]
        public bool PackingListRequired { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "FreightDetails", Order = 4,  IsRequired=true)]
        public FreightDetails FreightDetails { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "ShipTo", Order = 5,  IsRequired=true)]
        public ShipTo ShipTo { get; set; }

        /// <summary>
        /// Shipment and its nested ShipTo each carry their own customerPickup element; the two
        /// values are independent and nothing here keeps them in step.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "customerPickup", Order = 6,  IsRequired=false, EmitDefaultValue = true)]
        public bool CustomerPickup { get; set; }

        /// <summary>
        /// As a string array, each reference serializes as a child string element in the
        /// serialization arrays namespace.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "shipReferences", Order = 7,  IsRequired=false, EmitDefaultValue = true)]
        public string[] ShipReferences { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "comments", Order = 8,  IsRequired=false, EmitDefaultValue = true)]
        public string Comments { get; set; }
    }
}
