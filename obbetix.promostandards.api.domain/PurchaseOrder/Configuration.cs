/*
 * Groups an optional reference number and type, a pre-production proof flag, and arrays of charges
 * and locations. All of them are optional and are written in Order 0 to 4.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="Configuration")]
    public class Configuration {
        [System.Runtime.Serialization.DataMember(Name = "referenceNumber", Order = 0,  IsRequired=false, EmitDefaultValue = true)]
        public string ReferenceNumber { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "referenceNumberType", Order = 1,  IsRequired=false, EmitDefaultValue = true)]
        public string ReferenceNumberType { get; set; }

        /// <summary>
        /// Being a plain bool, an absent preProductionProof deserializes as false,
        /// indistinguishable from an explicit false.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "preProductionProof", Order = 2,  IsRequired=false, EmitDefaultValue = true)]
        public bool PreProductionProof { get; set; }

        /// <summary>
        /// Null arrays are written as nil elements rather than left out.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ChargeArray", Order = 3,  IsRequired=false, EmitDefaultValue = true)]
        public Charge[] ChargeArray { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "LocationArray", Order = 4,  IsRequired=false, EmitDefaultValue = true)]
        public Location[] LocationArray { get; set; }
    }
}
