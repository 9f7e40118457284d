/*
 * Answers media content and media date-modified requests over WCF. Each request is checked, its Id
 * and Password become credentials, and the values go to the injected media contents service, whose
 * result is put on the response without mapping. PreCheckMediaContent also fills in a default
 * media type, so it must run before the service call reads request.MediaType. Credential and
 * general exceptions are logged and returned as an ErrorMessage holding a code and description;
 * exceptions of any other type are not caught in this class.
 */
using obbetix.promostandards.api.domain.Media;
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.interfaces.Services;
using NLog;
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace obbetix.promostandards.wcf.api.Services
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class MediaContentService: IMediaContentService
    {
        private readonly IMediaContentsService mediaContentService;
        private readonly Logger logger = LogManager.GetLogger("MediaContent_Service");

        /// <summary>
        /// Stores the injected media contents service that both operations call.
        /// </summary>
        public MediaContentService(IMediaContentsService _mediaContentService)
        {
            this.mediaContentService = _mediaContentService;
        }

        public async Task<obbetix.promostandards.api.domain.Media.MediaContentResponse> GetMediaContentAsync(obbetix.promostandards.api.domain.Media.MediaContentRequest request)
        {

            obbetix.promostandards.api.domain.Media.MediaContentResponse response = new obbetix.promostandards.api.domain.Media.MediaContentResponse();

            RemoteEndpointMessageProperty clientEndpoint =
            OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]
            as RemoteEndpointMessageProperty;
            string ipaddress = (clientEndpoint != null) ? clientEndpoint.Address : "Unknown";
            try
            {
                // The checks run in a fixed order: version, Id, media-type default, product id;
                // only the first failure is reported, and the request object is changed in place.
                PreCheckMediaContent(request);

                var Credentials = new obbetix.promostandards.data.domain.Entities.Security.Credentials() { CustomerId = request.Id, Password = request.Password };

                // PartId and ClassType are not checked and are forwarded as received, including
                // null.
                var MediaContentArray = await this.mediaContentService.GetMediaContent(Credentials, request.MediaType, request.ProductId, request.PartId, request.ClassType);

                // The business service already returns the API's media type, so it is assigned
                // without any mapping.
                response.MediaContentArray = MediaContentArray;

            }
            catch (CredentialsException ex)
            {
                logger.Error($"GetMediaContentError: Id: {request.Id} Error Code: {ex.Code} Error message: {ex.Message}");
                // The client sees CustomMessage and the log gets Message, as in the other
                // services.
                response.ErrorMessage = new obbetix.promostandards.api.domain.Media.ErrorMessage() { Code = (int)ex.Code, Description = ex.CustomMessage };
            }
            catch (GeneralException ex)
            {
                // For example, a WsVersion of "1.0.0" reaches here with the WsVersionNotFound code
                // and the description "wsVersion not found".
                response.ErrorMessage = new obbetix.promostandards.api.domain.Media.ErrorMessage() { Code = ex.Code, Description = ex.Message };
                logger.Error($"GetMediaContentError: Id: {request.Id} Error Code: {ex.Code} Error message: {ex.Message}");
            }

            // On success ErrorMessage stays unset; on failure MediaContentArray does.
            return response;
        }

        public async Task<obbetix.promostandards.api.domain.Media.MediaDateModifiedResponse> GetMediaDateModifiedAsync(obbetix.promostandards.api.domain.Media.MediaDateModifiedRequest request)
        {
            obbetix.promostandards.api.domain.Media.MediaDateModifiedResponse response = new obbetix.promostandards.api.domain.Media.MediaDateModifiedResponse();

            RemoteEndpointMessageProperty clientEndpoint =
            OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]
            as RemoteEndpointMessageProperty;
            string ipaddress = (clientEndpoint != null) ? clientEndpoint.Address : "Unknown";
            try
            {
                // Only the version and Id are checked for this operation; there is no media-type
                // or product requirement.
                PreCheckMediaDateModified(request);

                var Credentials = new obbetix.promostandards.data.domain.Entities.Security.Credentials() { CustomerId = request.Id, Password = request.Password };

                // ChangeTimeStamp is passed to the service without any check.
                var resultData = await this.mediaContentService.GetMediaDateModified(Credentials, request.ChangeTimeStamp);

                response.MediaDateModifiedArray = resultData;
            }
            catch (CredentialsException ex)
            {
                response.ErrorMessage = new obbetix.promostandards.api.domain.Media.ErrorMessage() { Code = (int)ex.Code, Description = ex.CustomMessage };
                // The log entry uses the GetMediaContentError prefix for this operation too, so a
                // search on that prefix finds failures from both operations.
                logger.Error($"GetMediaContentError: Id: {request.Id} Error Code: {ex.Code} Error message: {ex.Message}");
            }
            catch (GeneralException ex)
            {
                response.ErrorMessage = new obbetix.promostandards.api.domain.Media.ErrorMessage() { Code = ex.Code, Description = ex.Message };
                logger.Error($"GetMediaContentError: Id: {request.Id} Error Code: {ex.Code} Error message: {ex.Message}");
            }

            return response;
        }

        #region Private

        /// <param name="request"></param>
        private void PreCheckMediaContent(obbetix.promostandards.api.domain.Media.MediaContentRequest request)
        {
            //wsVersion
            if (string.IsNullOrWhiteSpace(request.WsVersion) || request.WsVersion != "1.1.0") //hard coded 
            {
                // The version must equal "1.1.0" exactly; "1.1" or " 1.1.0" with a leading space
                // fails.
                throw new GeneralException((int)ErrorType.WsVersionNotFound, $"wsVersion not found");
            }

            //Customer Id (Id)
            if (string.IsNullOrWhiteSpace(request.Id))
            {
                // An Id made only of whitespace counts as missing.
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Id]");
            }

            //Image
            if (string.IsNullOrWhiteSpace(request.MediaType))
            {
                // The default is written back onto the request, and the service call then receives
                // "Image".
                request.MediaType = "Image"; //hard coded 
            }

            //Product Id
            if (string.IsNullOrWhiteSpace(request.ProductId))
            {
                // ProductId is checked after the media-type default, so a request with neither is
                // still rejected for the missing ProductId.
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [ProductId]");
            }
        }

        /// <param name="request"></param>
        private void PreCheckMediaDateModified(obbetix.promostandards.api.domain.Media.MediaDateModifiedRequest request)
        {
            //wsVersion
            if (string.IsNullOrWhiteSpace(request.WsVersion) || request.WsVersion != "1.1.0") //hard coded 
            {
                // Same exact "1.1.0" rule as for media content.
                throw new GeneralException((int)ErrorType.WsVersionNotFound, $"wsVersion not found");
            }

            //Customer Id (companyId)
            if (string.IsNullOrWhiteSpace(request.Id))
            {
                // Whitespace-only Ids are rejected here as well.
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Id]");
            }
        }

        #endregion    
    }
}
