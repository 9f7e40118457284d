using System.ServiceModel;

namespace obbetix.promostandards.api.domain.OrderStatus
{
    // PromoStandards OrderStatusService.wsdl version 1.0.0
    // Object: ResponseToArray

    [MessageContract]
    public class ResponseToArray
    {
        /// <summary>
        /// Gets or sets name
        /// </summary>
        [MessageBodyMember]
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets emailAddress
        /// </summary>
        [MessageBodyMember]
        public string EmailAddress { get; set; }
        /// <summary>
        /// Gets or sets phoneNumber
        /// </summary>
        [MessageBodyMember]
        public string PhoneNumber { get; set; }
    }
}
