/*
 * Names the carrier and service for a shipment as two required strings, carrier first; a missing
 * element makes deserialization fail.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="FreightDetails")]
    public class FreightDetails 
    {
        [System.Runtime.Serialization.DataMember(Name = "carrier", Order = 0,  IsRequired=true)]
        public string Carrier { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "service", Order = 1,  IsRequired=true)]
        public string Service { get; set; }
    }
}
