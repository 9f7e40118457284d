/*
 * Exposes the WCF inventory operations: each one checks the request, builds credentials from its
 * Id and Password, calls the injected business-layer inventory service and turns the result into a
 * response object. GetFilterValuesAsync maps the filter result with AutoMapper.
 * GetInventoryLevelsAsync gathers optional label-size, part-id and part-color filters, passes them
 * on and projects each returned inventory row into a PartInventory. Credential and general
 * exceptions become an error ServiceMessage inside the response instead of leaving the method, so
 * callers read ServiceMessageArray to detect failure. PreCheck runs first in both operations, so a
 * missing product id stops the call before any backend work.
 */
using AutoMapper;
using obbetix.promostandards.api.domain.Inventory;
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.business.Helpers;
using obbetix.promostandards.data.domain.Entities.Inventory;
using obbetix.promostandards.interfaces.Infrastructure;
using obbetix.promostandards.interfaces.Services;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using static obbetix.promostandards.data.domain.Entities.DataConstants.PromoStandardMessage;

namespace obbetix.promostandards.wcf.api.Services
{
    /// <summary>
    /// With Allowed, the service runs whether or not the host turns ASP.NET compatibility mode on.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class InventoryService : IInventoryService
    {
        /// <summary>
        /// The namespace qualification picks the business-layer interface that does the real
        /// inventory lookups, as opposed to the service contract this class implements.
        /// </summary>
        private readonly interfaces.Services.IInventoryService inventoryService;
        private readonly IMapper mapper;
        /// <summary>
        /// A named NLog logger, so logging rules can route this service's errors by the name
        /// "Inventory_Service".
        /// </summary>
        private readonly Logger logger = LogManager.GetLogger("Inventory_Service");
        private readonly IDbSettings dbSettings;

        /// <summary>
        /// The constructor only stores the injected dependencies, so every call on this instance
        /// shares the same business service and mapper.
        /// </summary>
        public InventoryService(interfaces.Services.IInventoryService inventoryService, IMapper mapper, IDbSettings _dbSettings)
        {
            this.inventoryService = inventoryService;
            this.mapper = mapper;
            this.dbSettings = _dbSettings;
        }

        /// <summary>
        /// This service retrieves the available filter values for the requested product.
        /// </summary>
        public async Task<GetFilterValuesResponse> GetFilterValuesAsync(GetFilterValuesRequest request)
        {
            GetFilterValuesResponse response = new GetFilterValuesResponse();

            // OperationContext.Current is only set while a WCF call is being processed; the "as"
            // cast gives null when the property is not a RemoteEndpointMessageProperty, and the
            // next line then falls back to "Unknown".
            RemoteEndpointMessageProperty clientEndpoint =
            OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]
            as RemoteEndpointMessageProperty;
            var ipaddress = clientEndpoint != null ? clientEndpoint.Address : "Unknown";
            try
            {
                // Validation happens before any credentials are built, so a missing ProductId
                // becomes a GeneralException handled below and the backend is never called.
                PreCheck(request.WsVersion, request.ProductId);

                // Checking these credentials is left to the business service; a rejection reaches
                // the CredentialsException handler below.
                var Credentials = new data.domain.Entities.Security.Credentials() { CustomerId = request.Id, Password = request.Password };

                var resultData = await this.inventoryService.GetItemFilters(Credentials, request.ProductId);

                // AutoMapper needs a mapping from the business result type to FilterValues; only
                // the two exception types below are caught in this method, so a mapping failure or
                // any other exception leaves it unhandled.
                response.FilterValues = mapper.Map<FilterValues>(resultData);
            }
            catch (CredentialsException ex)
            {
                // The client gets CustomMessage, while the log records the exception's Message;
                // Code is cast to int to fit the numeric ServiceMessage code.
                logger.Error($"GetFilterValuesError: Id: {request.Id} Error Code: {ex.Code} Error message: {ex.Message}");
                // "ServiceMessage = { ... }" is a collection initializer that calls Add on an
                // existing collection, so ServiceMessageArray's constructor must create that
                // collection or this line throws NullReferenceException.
                response.ServiceMessageArray = new ServiceMessageArray
                {
                    ServiceMessage =
                        {
                           new ServiceMessage()
                           {
                               Code  = (int) ex.Code,
                               Description = ex.CustomMessage,
                               Severity = SeverityTypeEnum.Error
                            }
                        }
                };
            }
            catch (GeneralException ex)
            {
                // GeneralException already carries an int code, and its Message goes to the
                // client, so PreCheck's text such as the required-field message is what the caller
                // sees.
                logger.Error($"GetFilterValuesError: Id: {request.Id} Error Code: {ex.Code} Error message: {ex.Message}");
                response.ServiceMessageArray = new ServiceMessageArray
                {
                    ServiceMessage =
                        {
                           new ServiceMessage()
                           {
                               Code  = ex.Code,
                               Description = ex.Message,
                               Severity = SeverityTypeEnum.Error
                            }
                        }
                };
            }

            // One return covers success and failure; after an error FilterValues is left unset and
            // only the service message is filled.
            return response;
        }

        /// <summary>
        /// This service retrieves Inventory levels and Part information for the filtered items based on the ( POST ) data set.
        /// </summary>
        public async Task<GetInventoryLevelsResponse> GetInventoryLevelsAsync(GetInventoryLevelsRequest request)
        {
            GetInventoryLevelsResponse response = new GetInventoryLevelsResponse();

            RemoteEndpointMessageProperty clientEndpoint =
            OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]
            as RemoteEndpointMessageProperty;
            string ipaddress = (clientEndpoint != null) ? clientEndpoint.Address : "Unknown";
            try
            {
                PreCheck(request.WsVersion, request.ProductId);

                var Credentials = new data.domain.Entities.Security.Credentials() { CustomerId = request.Id, Password = request.Password };

                // Each requested label size is turned into its string form through AutoMapper;
                // without a filter or with an empty array the list stays empty, never null.
                var labelSizeFilters = new List<string>();

                // When Filter itself is null, the null-conditional makes this test false and the
                // inner block is skipped.
                if (request.Filter?.LabelSizeArray != null)
                {
                    if (request.Filter?.LabelSizeArray.Count > 0)
                    {
                        labelSizeFilters.AddRange(request.Filter.LabelSizeArray.Select(labelSize => mapper.Map<string>(labelSize)));
                    }
                }
                // Part ids are copied into a new list; the value is an empty list, not null, when
                // the request has none.
                var PartIdFilters = new List<string>();
                if (request.Filter?.PartIdArray != null)
                {
                    if (request.Filter?.PartIdArray.Count > 0)
                    {
                        PartIdFilters = request.Filter?.PartIdArray.Select(c => c).ToList();
                    }
                }
                // Select gives a lazy projection over the request's array rather than a copy, so
                // it is enumerated only when the business service reads it.
                IEnumerable<string> PartColorFilters = new List<string>();
                if (request.Filter?.PartColorArray != null)
                {
                    if (request.Filter?.PartColorArray.Count > 0)
                    {
                        PartColorFilters = request.Filter?.PartColorArray.Select(c => c);
                    }
                }

                // All three filter collections are non-null here and are empty when the request
                // supplied no values of that kind.
                IEnumerable<data.domain.Entities.Inventory.Inventory> resultData = await this.inventoryService.GetItemInventoryDetails(Credentials, request.ProductId, PartIdFilters, PartColorFilters, labelSizeFilters);

                // Each inventory row is read through src.ItemDetail and src.ItemDetail.Item, so a
                // row missing either throws NullReferenceException and is reported through the
                // general handler as code 999. Quantities are always reported in Each. LabelSize
                // is null for an empty size string, otherwise AutoMapper converts the size text
                // into the nullable enum. ToArray enumerates the result here, inside the try.
                response.Inventory = new obbetix.promostandards.api.domain.Inventory.Inventory { ProductId = request.ProductId, PartInventoryArray = (from src in resultData select new PartInventory
                   {
                       LastModified = src.ItemDetail.ItemLastModified,
                       PartId = src.ItemDetail.Sku,
                       PartColor = src.ItemDetail.ItemColor,
                       PartDescription = src.ItemDetail.Item.ItemDescription,
                       QuantityAvailable = new QuantityAvailable
                       {
                           Quantity = new Quantity
                           {
                               Value = src.TotalQuantityAvailable,
                               Uom = QuantityUomTypeEnum.Each
                           }
                       },
                       AttributeSelection = src.ItemDetail.Item.ItemWeight,
                       BuyToOrder = false, //not supported
                       LabelSize = string.IsNullOrEmpty(src.ItemDetail.Size) ? (LabelSizeTypeEnum?)null : mapper.Map<LabelSizeTypeEnum?>(src.ItemDetail.Size),
                       MainPart = true, //root, not applicable
                       ManufacturedItem = false //not supported
                   }).ToArray()
                }
                ;
                // Success returns from inside the try, so the reset of Inventory below runs only
                // after a caught exception.
                return response;
            }
            catch(CredentialsException ex)
            {
                logger.Error($"GetInventoryLevelsError: Id: {request.Id} Error Code: {ex.Code} Error message: {ex.Message}");
                // This response's ServiceMessageArray takes a plain array, unlike the collection
                // initializer used in GetFilterValuesAsync.
                response.ServiceMessageArray = new[] { new ServiceMessage() { Code = (int)ex.Code, Description = ex.CustomMessage, Severity = SeverityTypeEnum.Error } };
            }
            catch (GeneralException ex)
            {
                logger.Error($"GetInventoryLevelsError: Id: {request.Id} Error Code: {ex.Code} Error message: {ex.Message}");
                response.ServiceMessageArray = new[] { new ServiceMessage() { Code = ex.Code, Description = ex.Message, Severity = SeverityTypeEnum.Error } };
            }
            catch (Exception ex)
            {
                // Catches anything else with code 999; when there is no inner exception, the null
                // from "?." concatenates as an empty string, so the text ends with " inner
                // exception " and nothing after it.
                logger.Error("GetInventoryLevelsError: Id: " + request.Id + " Error Code: 999 Error message: " + ex.Message + " inner exception " + ex.InnerException?.Message);
                response.ServiceMessageArray = new[] { new ServiceMessage() { Code = 999, Description = ex.Message + " inner exception " + ex.InnerException?.Message + " ", Severity = SeverityTypeEnum.Error } };
            }

            // Any partly built inventory is replaced: for example, an empty ProductId gives a
            // response with the ParamReq service message and an Inventory carrying that empty
            // ProductId and a null PartInventoryArray.
            response.Inventory = new obbetix.promostandards.api.domain.Inventory.Inventory { ProductId = request.ProductId, PartInventoryArray = null };
            return response;
        }

        #region Private
        /// <summary>
        /// Common validations for GetInventoryLevel and GetFilterValues operations
        /// </summary>
        /// <param name="wsVersion"></param>
        /// <param name="productId"></param>
        private static void PreCheck(WsVersionTypeEnum wsVersion, string productId)
        {
            //Product Id

            if (string.IsNullOrEmpty(productId))
            {
                // Only productId is tested, and only for null or ""; a value of spaces such as " "
                // passes.
                throw new GeneralException((int)ErrorType.ParamReq, "The following field(s) are required [Product Id]");
            }
        }

        /// <summary>
        /// <see cref="data.domain.Entities.Inventory.Inventory"/>db model maps to <see cref="PartInventory"/>
        /// </summary>
        private PartInventory MapToPartInventory(data.domain.Entities.Inventory.Inventory src)
        {
            // Builds the same PartInventory fields as the projection in GetInventoryLevelsAsync:
            // quantity in Each, a null LabelSize for an empty size, and the fixed BuyToOrder,
            // MainPart and ManufacturedItem values.
            return new PartInventory
            {
                LastModified = src.ItemDetail.ItemLastModified,
                PartId = src.ItemDetail.Sku,
                PartColor = src.ItemDetail.ItemColor,
                PartDescription = src.ItemDetail.Item.ItemDescription,
                QuantityAvailable = new QuantityAvailable
                {
                    Quantity = new Quantity
                    {
                        Value = src.TotalQuantityAvailable,
                        Uom = QuantityUomTypeEnum.Each
                    }
                },
                AttributeSelection = src.ItemDetail.Item.ItemWeight,
                BuyToOrder = false, //not supported
                LabelSize = string.IsNullOrEmpty(src.ItemDetail.Size) ? (LabelSizeTypeEnum?)null : mapper.Map<LabelSizeTypeEnum?>(src.ItemDetail.Size),
                MainPart = true, //root, not applicable
                ManufacturedItem = false //not supported
            };
        }

        #endregion       
    }
}
