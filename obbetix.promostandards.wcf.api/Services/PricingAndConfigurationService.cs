/*
 * Serves five pricing-and-configuration lookups over WCF, and each one follows the same path. It
 * builds an empty response, runs the operation's own validator, wraps the caller's Id and Password
 * in Credentials, awaits the matching call on the injected business service, and stores the result
 * on the response with no mapping step. Validation and business errors share one channel:
 * CredentialsException and GeneralException are caught, turned into an ErrorMessage holding a
 * numeric code and a description passed through the Truncate helper with a limit of 256, and
 * logged with the caller's Id. Every validator requires wsVersion to equal "1.0.0" and Id,
 * LocalizationCountry and LocalizationLanguage to be non-blank; some add further fields of their
 * own.
 */
using obbetix.promostandards.api.domain.PricingAndConfiguration;
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.wcf.api.Helpers;
using NLog;
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace obbetix.promostandards.wcf.api.Services
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class PricingAndConfigurationService : IPricingAndConfigurationService
    {
        /// <summary>
        /// Business-layer service that answers every lookup; this class only validates, forwards
        /// and reports errors around it.
        /// </summary>
        private readonly interfaces.Services.IPricingAndConfigurationsService configurationsService;
        private readonly Logger logger = LogManager.GetLogger("PricingAndConfiguration_Service");

        public PricingAndConfigurationService(interfaces.Services.IPricingAndConfigurationsService _configurationsService)
        {
            configurationsService = _configurationsService;
        }

        /// <summary>
        /// Returns the decoration locations for request.ProductId; on a caught exception
        /// AvailableLocationArray is left unassigned and ErrorMessage carries the code and
        /// description instead.
        /// </summary>
        public async Task<GetAvailableLocationsResponse> GetAvailableLocationsAsync(GetAvailableLocationsRequest request)
        {
            GetAvailableLocationsResponse response = new GetAvailableLocationsResponse();

            if (OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] is RemoteEndpointMessageProperty endpointProperty)
            {
                var add = endpointProperty.Address;
            }

            // Validation runs inside the try so that its GeneralException reaches the client
            // through ErrorMessage rather than as a service fault.
            try
            {
                PreCheckAvailableLocation(request);

                Credentials credentials = new Credentials()
                {
                    CustomerId = request.Id,
                    Password = request.Password
                };
                var availableLocations = await configurationsService.GetAvailableLocations(credentials, request.ProductId);
                // The business result is stored as returned, so an empty or null array from the
                // service reaches the client unchanged.
                response.AvailableLocationArray = availableLocations;
            }
            catch (CredentialsException ce)
            {
                // CredentialsException's Code needs an int cast while GeneralException's is used
                // directly; the log receives the full message, and only the copy placed on the
                // response goes through Truncate.
                response.ErrorMessage = new ErrorMessage() { Code = (int)ce.Code, Description = ce.CustomMessage.Truncate(256) };
                logger.Error($"GetAvailableLocations Error: Id: {request.Id} Error Code: {ce.Code} Error message {ce.CustomMessage}");
            }
            catch (GeneralException ge)
            {
                response.ErrorMessage = new ErrorMessage() { Code = ge.Code, Description = ge.Message.Truncate(256) };
                logger.Error($"GetAvailableLocations Error: Id: {request.Id} Error Code: {ge.Code} Error message {ge.Message}");
            }


            // The response is returned in both outcomes; ErrorMessage is set only on the failure
            // path, which is how a caller can tell the two apart.
            return response;
        }

        /// <summary>
        /// Returns the decoration colors for one location of a product; DecorationId is passed on
        /// as received, since no check requires it.
        /// </summary>
        public async Task<GetDecorationColorsResponse> GetDecorationColorsAsync(GetDecorationColorsRequest request)
        {
            GetDecorationColorsResponse response = new GetDecorationColorsResponse();
            if (OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] is RemoteEndpointMessageProperty endpointProperty)
            {
                var add = endpointProperty.Address;
            }
            try
            {
                PreCheckDecorationColors(request);

                Credentials credentials = new Credentials()
                {
                    CustomerId = request.Id,
                    Password = request.Password
                };
                // LocationId.Value cannot throw here, because PreCheckDecorationColors has already
                // rejected any request whose LocationId has no value.
                DecorationColors decorationColor = await configurationsService.GetDecorationColors(credentials,
                    request.LocationId.Value, request.ProductId, request.DecorationId);
                response.DecorationColors = decorationColor;
            }
            catch (CredentialsException ce)
            {
                response.ErrorMessage = new ErrorMessage() { Code = (int)ce.Code, Description = ce.CustomMessage.Truncate(256) };
                logger.Error($"GetDecorationColors Error: Id: {request.Id} Error Code: {ce.Code} Error message {ce.CustomMessage}");
            }
            catch (GeneralException ge)
            {
                response.ErrorMessage = new ErrorMessage() { Code = ge.Code, Description = ge.Message.Truncate(256) };
                logger.Error($"GetDecorationColors Error: Id: {request.Id} Error Code: {ge.Code} Error message {ge.Message}");
            }


            return response;
        }

        /// <summary>
        /// Returns FOB points for request.ProductId; PreCheckFobPoints does not require ProductId,
        /// so it may reach the business call null or blank.
        /// </summary>
        public async Task<GetFobPointsResponse> GetFobPointsAsync(GetFobPointsRequest request)
        {
            GetFobPointsResponse response = new GetFobPointsResponse();
            if (OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] is RemoteEndpointMessageProperty endpointProperty)
            {
                var add = endpointProperty.Address;
            }
            try
            {
                PreCheckFobPoints(request);

                Credentials credentials = new Credentials()
                {
                    CustomerId = request.Id,
                    Password = request.Password
                };
                var availableFobPoints = await configurationsService.GetFobPoints(credentials, request.ProductId);
                response.FobPointArray = availableFobPoints;
            }
            catch (CredentialsException ce)
            {
                response.ErrorMessage = new ErrorMessage() { Code = (int)ce.Code, Description = ce.CustomMessage.Truncate(256) };
                logger.Error($"GetFobPoints Error: Id: {request.Id} Error Code: {ce.Code} Error message {ce.CustomMessage}");
            }
            catch (GeneralException ge)
            {
                response.ErrorMessage = new ErrorMessage() { Code = ge.Code, Description = ge.Message.Truncate(256) };
                logger.Error($"GetFobPoints Error: Id: {request.Id} Error Code: {ge.Code} Error message {ge.Message}");
            }


            return response;
        }

        /// <summary>
        /// Returns the available charges for request.ProductId; as with FOB points, ProductId is
        /// not validated first and may reach the business call null or blank.
        /// </summary>
        public async Task<GetAvailableChargesResponse> GetAvailableChargesAsync(GetAvailableChargesRequest request)
        {
            GetAvailableChargesResponse response = new GetAvailableChargesResponse();
            if (OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] is RemoteEndpointMessageProperty endpointProperty)
            {
                var add = endpointProperty.Address;
            }
            try
            {
                PreCheckAvailableCharges(request);

                Credentials credentials = new Credentials()
                {
                    CustomerId = request.Id,
                    Password = request.Password
                };
                var availableCharges = await configurationsService.GetAvailableCharges(credentials, request.ProductId);
                response.AvailableChargeArray = availableCharges;
            }
            catch (CredentialsException ce)
            {
                response.ErrorMessage = new ErrorMessage() { Code = (int)ce.Code, Description = ce.CustomMessage.Truncate(256) };
                logger.Error($"GetAvailableCharges Error: Id: {request.Id} Error Code: {ce.Code} Error message {ce.CustomMessage}");
            }
            catch (GeneralException ge)
            {
                response.ErrorMessage = new ErrorMessage() { Code = ge.Code, Description = ge.Message.Truncate(256) };
                logger.Error($"GetAvailableCharges Error: Id: {request.Id} Error Code: {ge.Code} Error message {ge.Message}");
            }


            return response;
        }

        /// <summary>
        /// Returns the configuration and pricing for a product; PreCheckConfigurationAndPricing has
        /// checked every forwarded argument except PartId for being non-blank, so PartId may arrive
        /// null or blank.
        /// </summary>
        public async Task<GetConfigurationAndPricingResponse> GetConfigurationAndPricingAsync(GetConfigurationAndPricingRequest request)
        {
            GetConfigurationAndPricingResponse response = new GetConfigurationAndPricingResponse();
            if (OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] is RemoteEndpointMessageProperty endpointProperty)
            {
                var add = endpointProperty.Address;
            }
            try
            {
                PreCheckConfigurationAndPricing(request);

                Credentials credentials = new Credentials()
                {
                    CustomerId = request.Id,
                    Password = request.Password
                };
                var configurationAndPricing = await configurationsService.GetConfigurationAndPricing(credentials, request.ProductId, request.PartId
                    , request.Currency, request.FobId, request.PriceType, request.ConfigurationType);
                response.Configuration = configurationAndPricing;
            }
            catch (CredentialsException ce)
            {
                response.ErrorMessage = new ErrorMessage() { Code = (int)ce.Code, Description = ce.CustomMessage.Truncate(256) };
                logger.Error($"GetConfigurationAndPricing Error: Id: {request.Id} Error Code: {ce.Code} Error message {ce.CustomMessage}");
            }
            catch (GeneralException ge)
            {
                response.ErrorMessage = new ErrorMessage() { Code = ge.Code, Description = ge.Message.Truncate(256) };
                logger.Error($"GetConfigurationAndPricing Error: Id: {request.Id} Error Code: {ge.Code} Error message {ge.Message}");
            }


            return response;
        }

        /// <summary>
        /// Checks run in order and the first failure wins, so a request missing both Id and
        /// ProductId is reported only for Id.
        /// </summary>
        private void PreCheckAvailableLocation(GetAvailableLocationsRequest request)
        {
            // Each validator declares its own copy of this version constant, so accepting another
            // version means changing all five methods.
            const string VERSION = "1.0.0";
            // String != compares ordinally and is case-sensitive, so values such as "1.0" or "
            // 1.0.0" fail with WsVersionNotFound just as a missing version does.
            if (string.IsNullOrWhiteSpace(request.WsVersion)
                || request.WsVersion != VERSION)
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }
            // IsNullOrWhiteSpace rejects null, empty and whitespace-only values alike, and each
            // failure is reported with ParamReq and the field name in brackets.
            if (string.IsNullOrWhiteSpace(request.Id))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Id]");
            }

            if (string.IsNullOrWhiteSpace(request.LocalizationCountry))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [LocalizationCountry]");
            }

            if (string.IsNullOrWhiteSpace(request.LocalizationLanguage))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [LocalizationLanguage]");
            }

            if (string.IsNullOrWhiteSpace(request.ProductId))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [ProductId]");
            }
        }
        /// <summary>
        /// Runs the same base checks as PreCheckAvailableLocation, plus productId and a LocationId
        /// that must carry a value; because LocationId is nullable, an absent value is caught here
        /// rather than when GetDecorationColorsAsync reads .Value.
        /// </summary>
        private void PreCheckDecorationColors(GetDecorationColorsRequest request)
        {
            const string VERSION = "1.0.0";
            if (string.IsNullOrWhiteSpace(request.WsVersion)
                || request.WsVersion != VERSION)
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }
            if (string.IsNullOrWhiteSpace(request.Id))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Id]");
            }

            if (string.IsNullOrWhiteSpace(request.LocalizationCountry))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [LocalizationCountry]");
            }

            if (string.IsNullOrWhiteSpace(request.LocalizationLanguage))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [LocalizationLanguage]");
            }

            if (string.IsNullOrWhiteSpace(request.ProductId))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [productId]");
            }
            if (!request.LocationId.HasValue)
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [locationId]");
            }

        }

        /// <summary>
        /// Stops after the four base checks shared by every operation: wsVersion, Id,
        /// LocalizationCountry and LocalizationLanguage.
        /// </summary>
        private void PreCheckFobPoints(GetFobPointsRequest request)
        {
            const string VERSION = "1.0.0";
            if (string.IsNullOrWhiteSpace(request.WsVersion)
                || request.WsVersion != VERSION)
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }
            if (string.IsNullOrWhiteSpace(request.Id))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Id]");
            }

            if (string.IsNullOrWhiteSpace(request.LocalizationCountry))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [LocalizationCountry]");
            }

            if (string.IsNullOrWhiteSpace(request.LocalizationLanguage))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [LocalizationLanguage]");
            }
        }

        /// <summary>
        /// Identical to PreCheckFobPoints, checking only the four base fields.
        /// </summary>
        private void PreCheckAvailableCharges(GetAvailableChargesRequest request)
        {
            const string VERSION = "1.0.0";
            if (string.IsNullOrWhiteSpace(request.WsVersion)
                || request.WsVersion != VERSION)
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }
            if (string.IsNullOrWhiteSpace(request.Id))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Id]");
            }

            if (string.IsNullOrWhiteSpace(request.LocalizationCountry))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [LocalizationCountry]");
            }

            if (string.IsNullOrWhiteSpace(request.LocalizationLanguage))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [LocalizationLanguage]");
            }
        }
        /// <summary>
        /// Adds five required fields to the base checks, tested in the order productId, Currency,
        /// FobId, PriceType, ConfigurationType; for example, a request lacking only FobId and
        /// PriceType is rejected with the FobId message.
        /// </summary>
        private void PreCheckConfigurationAndPricing(GetConfigurationAndPricingRequest request)
        {
            const string VERSION = "1.0.0";
            if (string.IsNullOrWhiteSpace(request.WsVersion)
                || request.WsVersion != VERSION)
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }
            if (string.IsNullOrWhiteSpace(request.Id))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Id]");
            }

            if (string.IsNullOrWhiteSpace(request.LocalizationCountry))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [LocalizationCountry]");
            }

            if (string.IsNullOrWhiteSpace(request.LocalizationLanguage))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [LocalizationLanguage]");
            }

            if (string.IsNullOrWhiteSpace(request.ProductId))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [productId]");
            }
            // Currency, FobId, PriceType and ConfigurationType are tested only for presence; their
            // values are passed on to the business call without further checks.
            if (string.IsNullOrWhiteSpace(request.Currency))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Currency]");
            }
            if (string.IsNullOrWhiteSpace(request.FobId))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [FobId]");
            }
            if (string.IsNullOrWhiteSpace(request.PriceType))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [PriceType]");
            }
            if (string.IsNullOrWhiteSpace(request.ConfigurationType))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [ConfigurationType]");
            }

        }
    }
}
