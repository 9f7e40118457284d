using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    // Version 1.0.0
    // Ref Element: <ns1:errorMessage>

    [DataContract(Name = "errorMessage", Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/SharedObjects/")]
    public class ErrorMessage
    {
        /// <summary>
        /// Gets or sets code
        /// </summary>
        [DataMember(Name = "code", Order = 0)]
        public int Code { get; set; }

        /// <summary>
        /// Gets or sets description
        /// </summary>
        [DataMember(Name = "description", Order = 0)]
        public string Description { get; set; }
    }
}
