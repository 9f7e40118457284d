/*
 * Pairs a required contact type and ContactDetails block with an optional account name and number.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="Contact")]
    public class Contact 
    {
        /// <summary>
        /// Order puts the optional accountName first and accountNumber last, so required and
        /// optional elements interleave on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "accountName", Order = 0,  IsRequired=false, EmitDefaultValue = true)]
        public string AccountName { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "contactType", Order = 1,  IsRequired=true)]
        public string ContactType { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "ContactDetails", Order = 2,  IsRequired=true)]
        public ContactDetail ContactDetails { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "accountNumber", Order = 3,  IsRequired=false, EmitDefaultValue = true)]
        public string AccountNumber { get; set; }
    }
}
