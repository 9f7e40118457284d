/*
 * Defines the WCF contract for purchase orders, with one operation that queries the supported
 * order types and one that submits an order, each as a task-based method.
 */
using obbetix.promostandards.api.domain.PurchaseOrder;
using NLog;
using System;
using System.ServiceModel;
using System.Threading.Tasks;


namespace obbetix.promostandards.wcf.api.Services
{
    [ServiceContract(Namespace = "http://www.promostandards.org/WSDL/PO/1.0.0/")]
    public interface IPurchaseOrderService
    {
        [FaultContract(typeof(string))]
        [OperationContract(Name = "getSupportedOrderTypes", Action = "getSupportedOrderTypes")]
        Task<GetSupportedOrderTypesResponse> GetSupportedOrderTypesAsync(GetSupportedOrderTypesRequest request);

        /// <summary>
        /// Clients call the operation named sendPO, whatever the C# method is named.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract(Name = "sendPO", Action = "sendPO")]
        Task<SendPOResponse> SendPOAsync(SendPORequest request);
    }
}
