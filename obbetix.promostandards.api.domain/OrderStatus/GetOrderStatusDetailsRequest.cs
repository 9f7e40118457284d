using System;
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.OrderStatus
{
    // PromoStandards OrderStatusService.wsdl version 1.0.0
    // Request Object: GetOrderStatusDetailsRequest

    [MessageContract]
    public class GetOrderStatusDetailsRequest
    {
        /// <summary>
        /// Gets or sets password
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/", Name = "password", Order = 2)]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets queryType
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/", Name = "queryType", Order = 2)]
        public int QueryType { get; set; }

        /// <summary>
        /// Gets or sets referenceNumber
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/", Name = "referenceNumber", Order = 2)]
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets statusTimeStamp
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/", Name = "statusTimeStamp", Order = 2)]
        public DateTime? StatusTimeStamp { get; set; }

        /// <summary>
        /// Gets or sets wsVersion
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/", Name = "wsVersion", Order = 0)]
        public string WsVersion { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets id
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/", Name = "id", Order = 1)]
        public string Id { get; set; } = string.Empty;

    }
}
