/*
 * Serves invoice and voided-invoice lookups as WCF operations that both follow the same steps.
 * Each operation validates the request with its own precheck method, builds Credentials from the
 * request's Id and Password, awaits the injected IInvoicesService, and puts the result on the
 * response. A GeneralException or CredentialsException thrown along the way is caught and turned
 * into a single Error-severity ServiceMessage, and is logged through the "Invoice_Service" logger.
 * Exceptions of any other type are not caught here, so they reach the WCF host. The two operations
 * differ only in the backend method they call and the response array they fill.
 */
namespace obbetix.promostandards.wcf.api.Services
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;

    using obbetix.promostandards.api.domain.Invoice;
    using obbetix.promostandards.business.Exceptions;
    using obbetix.promostandards.data.domain.Entities.Security;
    using obbetix.promostandards.interfaces.Services;
    using obbetix.promostandards.wcf.api.Helpers;

    using NLog;

    #region Public Classes

    /// <summary>
    /// Lets the service run whether or not the host turns on ASP.NET compatibility mode.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class InvoiceService : IInvoiceService
    {
        /// <summary>
        /// Backend supplied through the constructor; every invoice query goes through it. The
        /// precheck methods throw only GeneralException, so a CredentialsException caught below
        /// comes from the steps after validation.
        /// </summary>
        private readonly IInvoicesService invoiceService;

        /// <summary>
        /// Named logger shared by both operations; only errors are written to it.
        /// </summary>
        private readonly Logger logger = LogManager.GetLogger("Invoice_Service");

        public InvoiceService(IInvoicesService _invoiceService)
        {
            this.invoiceService = _invoiceService;
        }

        /// <summary>
        /// Builds the response before the try block so that it can still be returned when a caught
        /// exception occurs. On success InvoiceArray is set; on a caught failure InvoiceArray stays
        /// unset and ServiceMessageArray holds one entry.
        /// </summary>
        public async Task<GetInvoiceResponse> GetInvoicesAsync(GetInvoicesRequest request)
        {
            GetInvoiceResponse response = new GetInvoiceResponse();
            // Reads the caller's remote endpoint from the incoming message properties; the 'as'
            // cast yields null if the property is not a RemoteEndpointMessageProperty, and the
            // check below guards that case.
            var clientAddress = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]
            as RemoteEndpointMessageProperty;
            if (clientAddress != null)
            {
                var clientIPAddress = clientAddress.Address;
            }
            try
            {
                // Validation runs first, so a malformed request is rejected before credentials are
                // built or the backend is called.
                this.PreCheckInvoiceContent(request);
                var credentials = new Credentials { CustomerId = request.Id, Password = request.Password };

                // All three selectors are passed whatever the QueryType is. The precheck only
                // guarantees the one that the query type needs; for example, with QueryType 3
                // RequestedDate is present but ReferenceNumber may be null.
                var invoices = await this.invoiceService.GetInvoice(
                                       credentials,
                                       request.QueryType,
                                       request.ReferenceNumber,
                                       request.RequestedDate,
                                       request.AvailableTimeStamp);

                response.InvoiceArray = invoices;
            }

            catch (CredentialsException ce)
            {
                // The log line records ce.Message, while the client receives ce.CustomMessage;
                // these are separate properties of the exception.
                this.logger.Error($"GetInvoiceError: Id: {request.Id} Error Code: {ce.Code} Error message: {ce.Message}");
                response.ServiceMessageArray = new ServiceMessage[]
                                                   {
                                                           new ServiceMessage
                                                               {
                                                                   // ce.Code is cast to int because ServiceMessage.Code
                                                                   // takes an int.
                                                                   Code = (int)ce.Code,
                                                                   Description = ce.CustomMessage.Truncate(256),
                                                                   Severity = SeverityTypeEnum.Error
                                                               }
                                                   };
            }

            catch (GeneralException ge)
            {
                // The GeneralException code is already an int and is passed as is; the message
                // goes through Truncate with a limit of 256.
                response.ServiceMessageArray = new ServiceMessage[]
                                                   {
                                                           new ServiceMessage
                                                               {
                                                                   Code = ge.Code,
                                                                   Description = ge.Message.Truncate(256),
                                                                   Severity = SeverityTypeEnum.Error
                                                               }
                                                   };
                // Logging after the message is built has no effect on what the client receives.
                this.logger.Error($"GetInvoiceError: Id: {request.Id} Error Code: {ge.Code} Error message: {ge.Message}");
            }


            // In each path that returns normally, this method sets exactly one of InvoiceArray or
            // ServiceMessageArray.
            return response;
        }

        /// <summary>
        /// Mirrors GetInvoicesAsync step for step, but calls GetVoidedInvoice and fills
        /// VoidedInvoiceArray. The same validation rules apply through
        /// PreCheckVoidedInvoiceContent.
        /// </summary>
        public async Task<GetVoidedInvoiceResponse> GetVoidedInvoicesAsync(GetVoidedInvoicesRequest request)
        {
            GetVoidedInvoiceResponse response = new GetVoidedInvoiceResponse();
            var clientAddress = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]
            as RemoteEndpointMessageProperty;
            if (clientAddress != null)
            {
                var clientIPAddress = clientAddress.Address;
            }
            try
            {
                // Runs before credentials are built; the first rule that fails becomes the
                // client's only error message.
                this.PreCheckVoidedInvoiceContent(request);
                var credentials = new Credentials { CustomerId = request.Id, Password = request.Password };

                // As in the invoice query, every selector is forwarded, and only the one required
                // by QueryType is guaranteed to be set.
                var invoices = await this.invoiceService.GetVoidedInvoice(
                                       credentials,
                                       request.QueryType,
                                       request.ReferenceNumber,
                                       request.RequestedDate,
                                       request.AvailableTimeStamp);

                response.VoidedInvoiceArray = invoices;
            }

            catch (CredentialsException ce)
            {
                // Logs ce.Message, while the response below carries ce.CustomMessage truncated to
                // 256.
                this.logger.Error($"GetVoidedInvoiceError: Id: {request.Id} Error Code: {ce.Code} Error message: {ce.Message}" );
                response.ServiceMessageArray = new ServiceMessage[]
                                                   {
                                                           new ServiceMessage
                                                               {
                                                                   Code = (int)ce.Code,
                                                                   Description = ce.CustomMessage.Truncate(256),
                                                                   Severity = SeverityTypeEnum.Error
                                                               }
                                                   };
            }

            catch (GeneralException ge)
            {
                // GeneralException codes come from the precheck rules (for example 902) or from
                // the backend, and pass to the client unchanged.
                response.ServiceMessageArray = new ServiceMessage[]
                                                   {
                                                           new ServiceMessage
                                                               {
                                                                   Code = ge.Code,
                                                                   Description = ge.Message.Truncate(256),
                                                                   Severity = SeverityTypeEnum.Error
                                                               }
                                                   };
                this.logger.Error($"GetVoidedInvoiceError: Id: {request.Id} Error Code: {ge.Code} Error message: {ge.Message}");
            }


            // Returned for both success and caught failure; callers must check ServiceMessageArray
            // to tell them apart.
            return response;
        }

        /// <summary>
        /// Applies the rules in a fixed order and throws on the first failure, so a request with a
        /// bad WsVersion and a missing Id reports only the version error. WsVersion must equal
        /// "1.0.0" exactly under ordinal comparison, so "1.0" and " 1.0.0" are both rejected.
        /// </summary>
        private void PreCheckInvoiceContent(GetInvoicesRequest request)
        {
            if (string.IsNullOrWhiteSpace(request.WsVersion) || request.WsVersion != "1.0.0")
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");

            // Id is required because it becomes the CustomerId of the credentials.
            if (string.IsNullOrWhiteSpace(request.Id))
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Id]");

            // Accepts QueryType values 1 to 4 only; for example, 0 or 5 throws with code 902.
            if (request.QueryType < 1 || request.QueryType > 4)
                throw new GeneralException(902, "queryType not supported");

            if (request.QueryType != 1
                && request.QueryType != 2 && request.QueryType != 3 && request.QueryType != 4)
                throw new GeneralException(901, "queryType not found");

            // Required fields depend on the query type: 1 and 2 need a non-blank ReferenceNumber,
            // 3 needs RequestedDate, and 4 needs AvailableTimeStamp.
            if (request.QueryType == 1 || request.QueryType == 2)
            {
                if (string.IsNullOrWhiteSpace(request.ReferenceNumber))
                    throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [ReferenceNumber]");
            }

            if (request.QueryType == 3)
            {
                if (!request.RequestedDate.HasValue)
                    throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [RequestedDate]");
            }

            if (request.QueryType == 4)
            {
                if (!request.AvailableTimeStamp.HasValue)
                    throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [AvailableTimeStamp]");
            }
        }

        /// <summary>
        /// Holds the same rules in the same order as PreCheckInvoiceContent, applied to the
        /// voided-invoice request type; a change to one is not seen by the other.
        /// </summary>
        private void PreCheckVoidedInvoiceContent(GetVoidedInvoicesRequest request)
        {
            if (string.IsNullOrWhiteSpace(request.WsVersion) || request.WsVersion != "1.0.0")
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");

            if (string.IsNullOrWhiteSpace(request.Id))
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Id]");

            if (request.QueryType < 1 || request.QueryType > 4)
                throw new GeneralException(902, "queryType not supported");

            if (request.QueryType != 1
                && request.QueryType != 2 && request.QueryType != 3 && request.QueryType != 4)
                throw new GeneralException(901, "queryType not found");

            if (request.QueryType == 1 || request.QueryType == 2)
            {
                if (string.IsNullOrWhiteSpace(request.ReferenceNumber))
                    throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [ReferenceNumber]");
            }

            if (request.QueryType == 3)
            {
                if (!request.RequestedDate.HasValue)
                    throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [RequestedDate]");
            }

            if (request.QueryType == 4)
            {
                if (!request.AvailableTimeStamp.HasValue)
                    throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [AvailableTimeStamp]");
            }
        }
    }

    #endregion
}
