using System;
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    // PromoStandards OrderShipmentNotificationServices.wsdl version 1.0.0
    // Request Object: GetOrderShipmentNotificationRequest
    [MessageContract]
    public class GetOrderShipmentNotificationRequest
    {
        /// <summary>
        /// Gets or sets password
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/SharedObjects/", Name = "password", Order = 2)]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets queryType
        /// </summary>
        [MessageBodyMember(Name = "queryType", Order = 3)]
        public QueryTypeEnum QueryType { get; set; }

        /// <summary>
        /// Gets or sets referenceNumber
        /// </summary>
        [MessageBodyMember(Name = "referenceNumber", Order = 4)]
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets shipmentDateTimeStamp
        /// </summary>
        [MessageBodyMember(Name = "shipmentDateTimeStamp", Order = 5)]
        public DateTime? ShipmentDateTimeStamp { get; set; }

        /// <summary>
        /// Gets or sets wsVersion
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/SharedObjects/", Name = "wsVersion", Order = 0)]
        public string WsVersion { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets id
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/SharedObjects/", Name = "id", Order = 1)]
        public string Id { get; set; } = string.Empty;
    }
}
