/*
 * Models one charge on an order, with the price fields first and the required chargeId, chargeType
 * and Quantity after them in Order 3 to 5.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="Charge")]
    public class Charge 
    {
        [System.Runtime.Serialization.DataMember(Name = "chargeName", Order = 0,  IsRequired=false, EmitDefaultValue = true)]
        public string ChargeName { get; set; }

        /// <summary>
        /// Both prices are decimals that default to 0, so an absent price reads as 0 and is written
        /// back as an explicit 0 element.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "extendedPrice", Order = 1, IsRequired = false, EmitDefaultValue = true)]
        public decimal ExtendedPrice { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "unitPrice", Order = 2, IsRequired = false, EmitDefaultValue = true)]
        public decimal UnitPrice { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "chargeId", Order = 3,  IsRequired=true)]
        public string ChargeId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "chargeType", Order = 4,  IsRequired=true)]
        public string ChargeType { get; set; }

        /// <summary>
        /// The nested Quantity must be present, and it requires uom and value of its own.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Quantity", Order = 5,  IsRequired=true)]
        public Quantity Quantity { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "description", Order = 6,  IsRequired=false, EmitDefaultValue = true)]
        public string Description { get; set; }
    }
}
