/*
 * Exposes order-status lookups as an asynchronous WCF service. Each operation validates the
 * incoming request, copies its Id and Password into a Credentials object, awaits the injected
 * business-layer service, and converts the result into API-domain types with AutoMapper. The
 * instance shares only the injected business service, the mapper and a named NLog logger, and it
 * never reassigns them after construction. CredentialsException and GeneralException, raised
 * either by validation or by the business call, are caught and reported through the response's
 * ErrorMessage and the log; any other exception leaves the method.
 */
using AutoMapper;

using obbetix.promostandards.api.domain.OrderStatus;
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.data.domain.Entities.Security;

using NLog;

using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

using iService = obbetix.promostandards.interfaces.Services.IOrderStatusService;



namespace obbetix.promostandards.wcf.api.Services
{
    /// <summary>
    /// Allowed lets the service run whether or not the host turns on ASP.NET compatibility mode.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class OrderStatusService : IOrderStatusService
    {
        private readonly iService orderStatusService;
        private readonly Logger logger = LogManager.GetLogger("OrderStatus_Service");
        private readonly IMapper mapper;

        public OrderStatusService(iService orderStatusService, IMapper mapper)
        {
            this.orderStatusService = orderStatusService;
            this.mapper = mapper;
        }

        /// <summary>
        /// Returns the list of order status types. On a caught exception, StatusArray is replaced
        /// by a single placeholder entry named "Error" with Id -1, so the client still receives one
        /// element next to the ErrorMessage.
        /// </summary>
        public async Task<GetOrderStatusTypesResponse> GetOrderStatusTypeAsync(GetOrderStatusTypesRequest request)
        {
            if (OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] is RemoteEndpointMessageProperty endpointProperty)
            {
                var add= endpointProperty.Address;
            }
            GetOrderStatusTypesResponse response = new GetOrderStatusTypesResponse();

            try
            {
                // Passing false makes PreCheck cast the request to GetOrderStatusTypesRequest and
                // test only WsVersion; because the test uses IsNullOrEmpty, a whitespace-only or
                // any other non-empty version passes.
                PreCheck(request, false);
                Credentials credentials = new Credentials()
                {
                    CustomerId = request.Id,
                    Password = request.Password
                };
                var orderStatusTypes = await orderStatusService.GetStatusTypeAsync(credentials);
                response.StatusArray = mapper.Map<promostandards.api.domain.OrderStatus.Status[]>(orderStatusTypes);
            }
            catch (CredentialsException ce)
            {
                response.ErrorMessage = ce.CustomMessage;
                response.StatusArray = new promostandards.api.domain.OrderStatus.Status[] { new promostandards.api.domain.OrderStatus.Status() { Name = "Error", Id = -1 } };
                logger.Error($"GetOrderStatusTypeError: Id: {request.Id} Error Code: {ce.Code} Error message: {ce.CustomMessage} ");
            }
            catch (GeneralException ge)
            {
                response.ErrorMessage = ge.Message;
                response.StatusArray = new promostandards.api.domain.OrderStatus.Status[] { new promostandards.api.domain.OrderStatus.Status() { Name = "Error", Id = -1 } };
                logger.Error($"GetOrderStatusTypeError: Id: {request.Id} Error Code: {ge.Code} Error message: {ge.Message} ");
            }

            return response;
        }

        /// <summary>
        /// Unlike the status-type call, a caught exception here adds no placeholder entry:
        /// OrderStatusArray stays as it was when the exception was thrown, and only ErrorMessage is
        /// filled in.
        /// </summary>
        public async Task<GetOrderStatusDetailsResponse> GetOrderStatusDetailsAsync(GetOrderStatusDetailsRequest request)
        {
            if (OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] is RemoteEndpointMessageProperty endpointProperty)
            {
                var add = endpointProperty.Address;
            }
            GetOrderStatusDetailsResponse response = new GetOrderStatusDetailsResponse();

            try
            {
                // The default argument runs all three checks: WsVersion, a non-empty
                // ReferenceNumber, and a QueryType of PoSearch or SoSearch.
                PreCheck(request);
                Credentials credentials = new Credentials()
                {
                    CustomerId = request.Id,
                    Password = request.Password
                };

                var status = await orderStatusService.GetOrderStatusDetailsAsync(credentials, request.QueryType, request.ReferenceNumber, request.StatusTimeStamp);
                response.OrderStatusArray = mapper.Map<promostandards.api.domain.OrderStatus.OrderStatus[]>(status);

                // Each mapped order is paired with its source by position, which holds only if the
                // mapper yields one element per source element in the same order.
                for (int orderCounter = 0; orderCounter < response.OrderStatusArray.Length; orderCounter++)
                {
                    Collection<OrderStatusDetail> arrStatus = new Collection<OrderStatusDetail>();

                    foreach (var detail in status.ElementAt(orderCounter).OrderStatusDetailsList)
                    {
                        OrderStatusDetail orderStatusDetail = mapper.Map<OrderStatusDetail>(detail);

                        // Every status entry becomes its own OrderStatusDetail, so the array is
                        // flattened: two details holding three and one status entries give four
                        // elements, and a detail with no status entries adds none.
                        foreach (var statusDetail in detail.StatusDetails)
                        {
                            orderStatusDetail = mapper.Map<OrderStatusDetail>(statusDetail);
                            // Copying the parent detail's OrderDetailNumber ties each flattened
                            // entry back to the detail it came from.
                            orderStatusDetail.FactoryOrderNumber = detail.OrderDetailNumber;

                            // Only status ID 42 sets ResponseRequired; for every other status the
                            // flag keeps whatever value the mapping gave it.
                            if (statusDetail.Status.StatusID == 42)
                            {
                                orderStatusDetail.ResponseRequired = true;
                            }
                            arrStatus.Add(orderStatusDetail);
                        }
                    }

                    response.OrderStatusArray[orderCounter].OrderStatusDetailArray = arrStatus.ToArray();
                }

            }
            catch (CredentialsException ce)
            {
                response.ErrorMessage = ce.CustomMessage;
                logger.Error($"GetOrderStatusDetailsError: Id: {request.Id} Error Code: {ce.Code} Error message: {ce.CustomMessage}");
            }
            catch (GeneralException ge)
            {
                response.ErrorMessage = ge.Message;
                logger.Error($"GetOrderStatusDetailsError: Id: {request.Id} Error Code: {ge.Code} Error message: {ge.Message}");
            }

            return response;
        }


        /// <summary>
        /// The flag decides which request type the object is cast to, so false must come with a
        /// GetOrderStatusTypesRequest and true with a GetOrderStatusDetailsRequest; a mismatch
        /// throws InvalidCastException, which neither caller's handlers catch.
        /// </summary>
        private static void PreCheck(object request, bool checkReferenceNumber = true)
        {
            if (!checkReferenceNumber)
            {
                if (string.IsNullOrEmpty(((GetOrderStatusTypesRequest)request).WsVersion))
                {
                    throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
                }

                // Status-type requests need nothing beyond wsVersion, so validation stops here.
                return;
            }

            if (string.IsNullOrEmpty(((GetOrderStatusDetailsRequest)request).WsVersion))
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }

            // Checks run in order and stop at the first failure, so a request missing both
            // wsVersion and ReferenceNumber reports only the wsVersion error.
            if (checkReferenceNumber && string.IsNullOrEmpty(((GetOrderStatusDetailsRequest)request).ReferenceNumber))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [ReferenceNumber]");
            }

            // Only the PO and sales order number query types are accepted; any other value is
            // rejected before the business layer is called.
            if (checkReferenceNumber && ((GetOrderStatusDetailsRequest)request).QueryType !=  (int)QueryType.PoSearch && ((GetOrderStatusDetailsRequest)request).QueryType != (int)QueryType.SoSearch)
            {
                throw new GeneralException((int)ErrorType.ParamReq, "Unsupported value [QueryType]");
            }
        }
    }
}
