/*
 * Answers order shipment notification requests over WCF. PreCheck checks the version, reference
 * number and query type. The request's Id and Password then become credentials, and the injected
 * order shipment service fetches details by query type, reference number and shipment timestamp.
 * AutoMapper turns the result into the API's OrderShipmentNotification array. Every exception is
 * caught and becomes an ErrorMessage, with credential, general and other failures told apart by
 * code and description, so a response is always returned.
 */
using AutoMapper;
using obbetix.promostandards.api.domain.OrderShipmentNotification;
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.business.Helpers;
using obbetix.promostandards.data.domain.Entities.Order;
using obbetix.promostandards.interfaces.Services;
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using NLog;

namespace obbetix.promostandards.wcf.api.Services
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class OrderShipmentNotificationService : IOrderShipmentNotificationService
    {
        private readonly IOrderShipmentService orderShipmentService;
        private readonly IMapper mapper;
        private readonly Logger logger = LogManager.GetLogger("OrderShipment_Service");

        /// <summary>
        /// Stores the injected shipment service and mapper used by the single operation.
        /// </summary>
        public OrderShipmentNotificationService(IOrderShipmentService orderShipmentService, IMapper mapper)
        {
            this.orderShipmentService = orderShipmentService;
            this.mapper = mapper;
        }

        /// <summary>
        /// This web service will provide details about shipments related to orders placed with a supplier. 
        /// </summary>
        public async Task<GetOrderShipmentNotificationResponse> GetOrderShipmentNotificationAsync(GetOrderShipmentNotificationRequest request)
        {
            RemoteEndpointMessageProperty clientEndpoint =
            OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]
            as RemoteEndpointMessageProperty;
            var ipaddress = clientEndpoint != null ? clientEndpoint.Address : "Unknown";

            // Created before the try so the handlers can attach an ErrorMessage to it.
            GetOrderShipmentNotificationResponse response = new GetOrderShipmentNotificationResponse();
            try
            {
                // Validation throws GeneralException before credentials exist, so invalid requests
                // never reach the shipment service.
                PreCheck(request);

                var Credentials = new data.domain.Entities.Security.Credentials() { CustomerId = request.Id, Password = request.Password };

                // The QueryType enum is sent as its int value; ShipmentDateTimeStamp is forwarded
                // without any check.
                var resultData = await this.orderShipmentService.GetOrderShipmentDetailsAsync(Credentials, (int)request.QueryType, request.ReferenceNumber, request.ShipmentDateTimeStamp);

                // A missing or failing AutoMapper map for the result type ends in the catch-all
                // handler below with code 999.
                response.OrderShipmentNotificationArray = this.mapper.Map<obbetix.promostandards.api.domain.OrderShipmentNotification.OrderShipmentNotification[]>(resultData);
            }
            catch (CredentialsException ex)
            {
                logger.Error($"GetOrderShipmentNotificationError: Id: {request.Id} Error Code: {ex.Code} Error message: {ex.Message}");
                response.ErrorMessage = new obbetix.promostandards.api.domain.OrderShipmentNotification.ErrorMessage() { Code = (int)ex.Code, Description = ex.CustomMessage };
            }
            catch (GeneralException ex)
            {
                logger.Error($"GetOrderShipmentNotificationError: Id: {request.Id} Error Code: {ex.Code} Error message: {ex.Message}");
                response.ErrorMessage = new obbetix.promostandards.api.domain.OrderShipmentNotification.ErrorMessage { Code = ex.Code, Description = ex.Message };
            }
            catch (Exception ex)
            {
                // The log writes "Regular Exception" where the other handlers write a code, while
                // the response carries 999.
                logger.Error("GetOrderShipmentNotificationError: Id: " + request.Id + " Error Code: Regular Exception Error message: " + ex.Message);

                response.ErrorMessage = new obbetix.promostandards.api.domain.OrderShipmentNotification.ErrorMessage { Code = 999, Description = ex.Message };
            }
            return response;
        }

        #region Private  
        /// <summary>
        /// The checks run in order and the first failure wins: a request with an empty WsVersion
        /// and an empty ReferenceNumber reports only WsVersionNotFound.
        /// </summary>
        private static void PreCheck(GetOrderShipmentNotificationRequest request)
        {
            //wsVersion
            if (string.IsNullOrEmpty(request.WsVersion))
            {
                // Any non-empty version is accepted here, including whitespace, unlike the exact
                // "1.1.0" match in the media service.
                throw new GeneralException((int)ErrorType.WsVersionNotFound, $"wsVersion not found");
            }

            //Reference number
            if (string.IsNullOrEmpty(request.ReferenceNumber))
            {
                // Null or "" is rejected; a reference number made of spaces passes.
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [ReferenceNumber]");
            }

            //QueryType
            if (request.QueryType != QueryTypeEnum.N1)
            {
                // Only the PO (1) and sales order (2) numbers are accepted; every other value is rejected with code
                // 125.
                if (request.QueryType != QueryTypeEnum.N2)
                {
                    throw new GeneralException(125, $"QueryType not found");
                    
                }
            }
        }
        #endregion      
    }
}
