/*
 * Says whether a digital proof is needed and lists where proofs go. Both members are required, so
 * even a false Required must be sent together with the address array.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="DigitalProof")]
    public class DigitalProof 
    {
       [System.Runtime.Serialization.DataMember(Name = "required", Order = 0,  IsRequired=true)]
        public bool Required { get; set; }

       [System.Runtime.Serialization.DataMember(Name = "DigitalProofAddresses", Order = 1,  IsRequired=true)]
        public DigitalProofAddress[] DigitalProofAddresses { get; set; }
    }
}
