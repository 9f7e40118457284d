using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    // Version 1.0.0
    // Ref Element: <ns1:Address>

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/SharedObjects/")]
    public class Address
    {
        /// <summary>
        /// Gets or sets address1
        /// </summary>
        [DataMember(Name = "address1", Order = 0)]
        public string Address1 { get; set; }

        /// <summary>
        /// Gets or sets address2
        /// </summary>
        [DataMember(Name = "address2", Order = 1, EmitDefaultValue = false)]
        public string Address2 { get; set; }

        /// <summary>
        /// Gets or sets address3
        /// </summary>
        [DataMember(Name = "address3", Order = 2, EmitDefaultValue = false)]
        public string Address3 { get; set; }

        /// <summary>
        /// Gets or sets address4
        /// </summary>
        [DataMember(Name = "address4", Order = 3, EmitDefaultValue = false)]
        public string Address4 { get; set; }

        /// <summary>
        /// Gets or sets city
        /// </summary>
        [DataMember(Name = "city", Order = 4)]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets country
        /// </summary>
        [DataMember(Name = "country", Order = 7, EmitDefaultValue = false)]
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets postalCode
        /// </summary>
        [DataMember(Name = "postalCode", Order = 6)]
        public string PostalCode { get; set; }

        /// <summary>
        /// Gets or sets region
        /// </summary>
        [DataMember(Name = "region", Order = 5)]
        public string Region { get; set; }
    }
}
