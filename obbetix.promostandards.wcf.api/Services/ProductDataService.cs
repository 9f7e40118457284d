/*
 * Serves product data as WCF operations: one product, the close-out list, products modified since
 * a timestamp, and products filtered by sellable state. Each operation checks its request with a
 * matching precheck method, builds Credentials from Id and Password, awaits the injected
 * IProductDatasService, and maps the returned data-layer items to API types with AutoMapper.
 * GetProductAsync also passes the mapped product through FixResponse, which nulls or rewrites some
 * of its arrays. A caught GeneralException or CredentialsException becomes one Error-severity
 * ServiceMessage and is logged through the "ProductData_Service" logger. The precheck methods here
 * require WsVersion "2.0.0".
 */
namespace obbetix.promostandards.wcf.api.Services
{

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;

    using AutoMapper;

    using obbetix.promostandards.api.domain.ProductData;
    using obbetix.promostandards.api.domain.ProductData.ExtensionSerialization;
    using obbetix.promostandards.business.Exceptions;
    using obbetix.promostandards.data.domain.Entities.ProductData;
    using obbetix.promostandards.data.domain.Entities.Security;
    using obbetix.promostandards.interfaces.Services;
    using obbetix.promostandards.wcf.api.Helpers;

    using NLog;
    using Product = obbetix.promostandards.api.domain.ProductData.Product;

    #region Public Classes

    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class ProductDataService : IProductDataService
    {
        /// <summary>
        /// AutoMapper instance from the constructor. It needs maps from ProductDataItem to Product
        /// and from List&lt;ProductPartItem&gt; to the ProductCloseOut, ProductDateModified and
        /// ProductSellable arrays, or the Map calls below throw.
        /// </summary>
        private readonly IMapper mapper;

        private readonly Logger logger = LogManager.GetLogger("ProductData_Service");

        /// <summary>
        /// Backend for all four queries; any CredentialsException caught here comes from it or from
        /// the steps after validation, because the precheck methods throw only GeneralException.
        /// </summary>
        private readonly IProductDatasService productDataService;


        public ProductDataService(IProductDatasService _productDataService, IMapper _mapper)
        {
            this.mapper = _mapper;
            this.productDataService = _productDataService;
        }

        /// <summary>
        /// Looks up one product by ProductId, with PartId passed through as given; PartId is not
        /// checked by the precheck. On success, Product is set and ServiceMessageArray is null; on
        /// a caught failure, the reverse holds.
        /// </summary>
        public async Task<GetProductResponse> GetProductAsync(GetProductRequest request)
        {

            var clientAddress = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]
            as RemoteEndpointMessageProperty;
            if (clientAddress != null)
            {
                var clientIPAddress = clientAddress.Address;
            }
            GetProductResponse response = new GetProductResponse();

            try
            {
                // Requires WsVersion, Id, both localization fields and ProductId before the
                // backend is called.
                this.PreCheckGetProduct(request);
                var credentials = new Credentials { CustomerId = request.Id, Password = request.Password };

                ProductDataItem product = await this.productDataService.GetProduct(credentials, request.ProductId, request.PartId);

                // FixResponse works on the API type, so it must run after this mapping and not on
                // the data-layer item.
                response.Product = this.mapper.Map<Product>(product);

                this.FixResponse(response.Product);

                // Set explicitly so that a success response carries no message array.
                response.ServiceMessageArray = null;
            }

            catch (CredentialsException ce)
            {
                // Cleared so that a failure response never carries a product together with the
                // error message.
                response.Product = null;
                response.ServiceMessageArray = new ServiceMessage[]
                                                   {
                                                           new ServiceMessage
                                                               {
                                                                   Code = (int)ce.Code,
                                                                   Description = ce.CustomMessage.Truncate(256),
                                                                   Severity = SeverityTypeEnum.Error
                                                               }
                                                   };
                this.logger.Error($"GetProduct Error: Id: {request.Id} Error Code: {ce.Code} Error message {ce.CustomMessage}");
            }

            catch (GeneralException ge)
            {
                response.Product = null;
                response.ServiceMessageArray = new ServiceMessage[]
                                                   {
                                                           new ServiceMessage
                                                               {
                                                                   Code = ge.Code,
                                                                   Description = ge.Message.Truncate(256),
                                                                   Severity = SeverityTypeEnum.Error
                                                               }
                                                   };
                this.logger.Error($"GetProduct Error: Id: {request.Id} Error Code: {ge.Code} Error message {ge.Message}");
            }

            return response;
        }

        /// <summary>
        /// Returns the close-out list for the caller's credentials; apart from Id and WsVersion,
        /// the request carries no filter.
        /// </summary>
        public async Task<GetProductCloseOutResponse> GetProductCloseOutAsync(GetProductCloseOutRequest request)
        {

            var clientAddress = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]
            as RemoteEndpointMessageProperty;
            if (clientAddress != null)
            {
                var clientIPAddress = clientAddress.Address;
            }
            GetProductCloseOutResponse response = new GetProductCloseOutResponse();

            try
            {
                this.PreCheckProductCloseOut(request);
                var credentials = new Credentials { CustomerId = request.Id, Password = request.Password };

                // Only the credentials go to the backend; no product or part identifiers are
                // involved.
                IEnumerable<ProductPartItem> products = await this.productDataService.GetProductCloseOut(credentials);

                // The sequence is turned into a List because the mapping is declared from
                // List<ProductPartItem>; an empty result maps to an empty array.
                response.ProductCloseOutArray =
                        this.mapper.Map<List<ProductPartItem>, ProductCloseOut[]>(products.ToList());

                response.ServiceMessageArray = null;
            }

            catch (CredentialsException ce)
            {
                response.ServiceMessageArray = new ServiceMessage[]
                                                   {
                                                           new ServiceMessage
                                                               {
                                                                   Code = (int)ce.Code,
                                                                   Description = ce.CustomMessage.Truncate(256),
                                                                   Severity = SeverityTypeEnum.Error
                                                               }
                                                   };
                this.logger.Error($"ProductCloseOutError: Id: {request.Id} Error code: {ce.Code} Error message {ce.CustomMessage}");
            }

            catch (GeneralException ge)
            {
                response.ServiceMessageArray = new ServiceMessage[]
                                                   {
                                                           new ServiceMessage
                                                               {
                                                                   Code = ge.Code,
                                                                   Description = ge.Message.Truncate(256),
                                                                   Severity = SeverityTypeEnum.Error
                                                               }
                                                   };
                this.logger.Error($"ProductCloseOutError: Id: {request.Id} Error code: {ge.Code} Error message {ge.Message}");
            }

            return response;
        }

        /// <summary>
        /// Returns products changed since ChangeTimeStamp. The precheck rejects a request without a
        /// timestamp, so the backend always receives one with a value.
        /// </summary>
        public async Task<GetProductDateModifiedResponse> GetProductDateModifiedAsync(
                GetProductDateModifiedRequest request)
        {

            var clientAddress = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]
            as RemoteEndpointMessageProperty;
            if (clientAddress != null)
            {
                var clientIPAddress = clientAddress.Address;
            }
            GetProductDateModifiedResponse response = new GetProductDateModifiedResponse();

            try
            {
                this.PreCheckGetProductModified(request);
                var credentials = new Credentials { CustomerId = request.Id, Password = request.Password };

                IEnumerable<ProductPartItem> products = await this.productDataService.GetProductDateModified(credentials, request.ChangeTimeStamp);

                // On success only ProductDateModifiedArray is assigned; ServiceMessageArray keeps
                // whatever value the new response object starts with.
                response.ProductDateModifiedArray = this.mapper.Map<List<ProductPartItem>, ProductDateModified[]>(
                        products.ToList());
            }

            catch (CredentialsException ce)
            {
                response.ServiceMessageArray = new ServiceMessage[]
                                                   {
                                                           new ServiceMessage
                                                               {
                                                                   Code = (int)ce.Code,
                                                                   Description = ce.CustomMessage.Truncate(256),
                                                                   Severity = SeverityTypeEnum.Error
                                                               }
                                                   };
                this.logger.Error($"GetProductDateModifiedError: Id: {request.Id} Error Code: {ce.Code} Error message: {ce.CustomMessage}");
            }

            catch (GeneralException ge)
            {
                response.ServiceMessageArray = new ServiceMessage[]
                                                   {
                                                           new ServiceMessage
                                                               {
                                                                   Code = ge.Code,
                                                                   Description = ge.Message.Truncate(256),
                                                                   Severity = SeverityTypeEnum.Error
                                                               }
                                                   };
                this.logger.Error($"GetProductDateModifiedError: Id: {request.Id} Error Code: {ge.Code} Error message: {ge.Message}");
            }

            return response;
        }

        /// <summary>
        /// Returns products matching ProductId, PartId and the requested sellable flag.
        /// </summary>
        public async Task<GetProductSellableResponse> GetProductSellableAsync(GetProductSellableRequest request)
        {
            GetProductSellableResponse response = new GetProductSellableResponse();

            var clientAddress = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]
            as RemoteEndpointMessageProperty;
            if (clientAddress != null)
            {
                var clientIPAddress = clientAddress.Address;
            }
            try
            {
                this.PreCheckProductSellable(request);
                var credentials = new Credentials { CustomerId = request.Id, Password = request.Password };

                // IsSellable.Value does not throw here because PreCheckProductSellable has already
                // rejected a request whose IsSellable has no value.
                IEnumerable<ProductPartItem> products = await this.productDataService.GetProductSellable(credentials, request.ProductId, request.PartId, request.IsSellable.Value);

                response.ProductSellableArray =
                        this.mapper.Map<List<ProductPartItem>, ProductSellable[]>(products.ToList());
            }

            catch (CredentialsException ce)
            {
                // Reports the credential error's code and custom message with Error severity.
                response.ServiceMessageArray = new ServiceMessage[]
                                                   {
                                                           new ServiceMessage
                                                               {
                                                                   Code = (int)ce.Code,
                                                                   Description = ce.CustomMessage,
                                                                   Severity = SeverityTypeEnum.Error
                                                               }
                                                   };
                this.logger.Error($"GetProductSellableError: Id: {request.Id} Error Code: {ce.Code} Error Message: {ce.Message}");
            }

            catch (GeneralException ge)
            {
                // Precheck failures arrive here with the ErrorType codes cast to int.
                response.ServiceMessageArray = new ServiceMessage[]
                                                   {
                                                           new ServiceMessage
                                                               {
                                                                   Code = ge.Code,
                                                                   Description = ge.Message.Truncate(256),
                                                                   Severity = SeverityTypeEnum.Error
                                                               }
                                                   };
                this.logger.Error($"GetProductSellableError: Id: {request.Id} Error Code: {ge.Code} Error message: {ge.Message}");
            }

            return response;
        }

        /// <summary>
        /// Checks in this order and throws on the first failure: WsVersion must be non-null and
        /// exactly "2.0.0", then Id, LocalizationCountry, LocalizationLanguage and ProductId must
        /// each be non-blank. A null or mismatched version gives the same code and message.
        /// </summary>
        private void PreCheckGetProduct(GetProductRequest request)
        {
            if (request.WsVersion == null)
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }

            if (request.WsVersion != "2.0.0")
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
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [ProductId]");
            }
        }

        /// <summary>
        /// Needs WsVersion "2.0.0", a non-blank Id, and a ChangeTimeStamp with a value; the
        /// timestamp is checked last.
        /// </summary>
        private void PreCheckGetProductModified(GetProductDateModifiedRequest request)
        {
            if (request.WsVersion == null)
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }

            if (request.WsVersion != "2.0.0")
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }

            if (string.IsNullOrWhiteSpace(request.Id))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Id]");
            }

            if (!request.ChangeTimeStamp.HasValue)
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [ChangeTimeStamp]");
            }
        }

        /// <summary>
        /// Needs only WsVersion "2.0.0" and a non-blank Id, since the close-out query takes no
        /// other input.
        /// </summary>
        private void PreCheckProductCloseOut(GetProductCloseOutRequest request)
        {
            if (request.WsVersion == null)
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }

            if (request.WsVersion != "2.0.0")
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }

            if (string.IsNullOrWhiteSpace(request.Id))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Id]");
            }
        }

        /// <summary>
        /// Needs WsVersion "2.0.0", a non-blank Id and an IsSellable value; ProductId and PartId
        /// may be blank.
        /// </summary>
        private void PreCheckProductSellable(GetProductSellableRequest request)
        {
            if (request.WsVersion == null)
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }

            if (request.WsVersion != "2.0.0")
            {
                throw new GeneralException((int)ErrorType.WsVersionNotFound, "wsVersion not found");
            }

            if (string.IsNullOrWhiteSpace(request.Id))
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Id]");
            }

            if (!request.IsSellable.HasValue)
            {
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [IsSellable]");
            }
        }

        /// <summary>
        /// Post-processes a mapped product in place. The marketing point and keyword arrays are
        /// always set to null. The related product, price group and part arrays are set to null
        /// when empty, so they go out as null rather than as zero-length arrays. Length is read
        /// directly, so this method expects those three arrays to be non-null after mapping.
        /// </summary>
        private void FixResponse(Product product)
        {
            product.ProductMarketingPointArray = null;
            product.ProductKeywordArray = null;

            if (product.RelatedProductArray.Length == 0)
            {
                product.RelatedProductArray = null;
            }

            if (product.ProductPriceGroupArray.Length == 0)
            {
                product.ProductPriceGroupArray = null;
            }
            else
            {
                // Sets every price's DiscountCode to "C", whatever value the mapping gave it; for
                // example, two groups holding 3 and 1 prices get all 4 prices set.
                foreach (var productPriceGroup in product.ProductPriceGroupArray)
                    foreach (var productPrice in productPriceGroup.ProductPriceArray)
                        productPrice.DiscountCode = "C";
            }

            if (product.ProductPartArray.Length == 0)
            {
                product.ProductPartArray = null;
            }
        }
    }

    #endregion
}
