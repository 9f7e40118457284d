/*
 * Response message for an order shipment notification query, carrying an array of notifications
 * and an error message.
 */
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    [MessageContract(WrapperName = "GetOrderShipmentNotificationResponse", WrapperNamespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/")]
    public class GetOrderShipmentNotificationResponse
    {

        /// <summary>
        /// Order 1 puts errorMessage after the notification array on the wire, whatever order the
        /// properties are declared in.
        /// </summary>
        [MessageBodyMember(Name = "errorMessage", Order = 1, Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/SharedObjects/")]
        public ErrorMessage ErrorMessage { get; set; }

        [MessageBodyMember(Name = "OrderShipmentNotificationArray", Order = 0)]
        public OrderShipmentNotification[] OrderShipmentNotificationArray { get; set; }
    }
}
