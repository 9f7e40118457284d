/*
 * Holds the name, postal address, email, phone and comments of a contact as twelve optional
 * strings. The contract name is ContactDetails while the class is ContactDetail, so the XML type
 * name differs from the CLR name.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="ContactDetails")]
    public class ContactDetail 
    {
        /// <summary>
        /// Order values 0 to 11 fix the element sequence as declared; changing an Order shifts
        /// where that element is expected in incoming XML.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "attentionTo", Order = 0,  IsRequired=false, EmitDefaultValue = true)]
        public string AttentionTo { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "companyName", Order = 1,  IsRequired=false, EmitDefaultValue = true)]
        public string CompanyName { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "address1", Order = 2,  IsRequired=false, EmitDefaultValue = true)]
        public string Address1 { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "address2", Order = 3,  IsRequired=false, EmitDefaultValue = true)]
        public string Address2 { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "address3", Order = 4,  IsRequired=false, EmitDefaultValue = true)]
        public string Address3 { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "city", Order = 5,  IsRequired=false, EmitDefaultValue = true)]
        public string City { get; set; }

        /// <summary>
        /// With EmitDefaultValue true, a null region, like any other unset string here, is still
        /// written as a nil element.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "region", Order = 6, IsRequired = false, EmitDefaultValue = true)]
        public string Region { get; set; }

        /// <summary>
        /// PostalCode is a string, so codes with letters or leading zeros pass through unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "postalCode", Order = 7,  IsRequired=false, EmitDefaultValue = true)]
        public string PostalCode { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "country", Order = 8,  IsRequired=false, EmitDefaultValue = true)]
        public string Country { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "email", Order = 9,  IsRequired=false, EmitDefaultValue = true)]
        public string Email { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "phone", Order = 10,  IsRequired=false, EmitDefaultValue = true)]
        public string Phone { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "comments", Order = 11,  IsRequired=false, EmitDefaultValue = true)]
        public string Comments { get; set; }
    }
}
