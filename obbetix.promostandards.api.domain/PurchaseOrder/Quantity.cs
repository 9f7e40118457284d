/*
 * Pairs a unit of measure with a decimal amount; both are required, so an element lacking either
 * fails to deserialize.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="Quantity")]
    public class Quantity 
    {
        [System.Runtime.Serialization.DataMember(Name = "uom", Order = 0,  IsRequired=true)]
        public string Uom { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "value", Order = 1,  IsRequired=true)]
        public decimal Value { get; set; }
    }
}
