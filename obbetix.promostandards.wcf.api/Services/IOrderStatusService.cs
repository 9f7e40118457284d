/*
 * Defines the WCF contract for order status, offering both the list of status types and the status
 * details of orders.
 */
using obbetix.promostandards.api.domain.OrderStatus;
using NLog;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace obbetix.promostandards.wcf.api.Services
{
    [ServiceContract(Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/")]

    public interface IOrderStatusService
    {
        /// <summary>
        /// The wire name comes from Name rather than the singular method name. Neither operation
        /// here declares a fault contract.
        /// </summary>
        [OperationContract(Name = "getOrderStatusTypes", Action = "getOrderStatusTypes")]
        Task<GetOrderStatusTypesResponse> GetOrderStatusTypeAsync(GetOrderStatusTypesRequest request);

        [OperationContract(Name = "getOrderStatusDetails", Action = "getOrderStatusDetails")]
        Task<GetOrderStatusDetailsResponse> GetOrderStatusDetailsAsync(GetOrderStatusDetailsRequest request);
    }
}
