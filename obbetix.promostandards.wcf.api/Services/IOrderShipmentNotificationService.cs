/*
 * Defines a single-operation WCF contract for shipment notification lookups, answered
 * asynchronously by an implementing class.
 */
using obbetix.promostandards.api.domain.OrderShipmentNotification;
using NLog;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace obbetix.promostandards.wcf.api.Services
{
    [ServiceContract(Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/")]

    public interface IOrderShipmentNotificationService
    {
        /// <summary>
        /// No fault contract is declared here, so the WSDL advertises no typed string fault for
        /// this call.
        /// </summary>
        [OperationContract(Name = "getOrderShipmentNotification", Action = "getOrderShipmentNotification")]
        Task<GetOrderShipmentNotificationResponse> GetOrderShipmentNotificationAsync(GetOrderShipmentNotificationRequest request);
    }
}
