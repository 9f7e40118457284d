/*
 * Serves product pricing and configuration requests. Each public method first validates the
 * caller's credentials for the pricing-and-configuration service, then normalizes the item code
 * with NormalizeProductCode, queries the injected data service and maps the entity result to the
 * API domain type with AutoMapper. A null result from the data layer becomes a GeneralException
 * whose code and message depend on the operation. A GeneralException raised inside the try block
 * passes through unchanged, while any other exception there is rewrapped as code 999 with its
 * message. Configuration and pricing adds price-type validation, optional filtering to blank or
 * decorated configurations, and location renaming for the ASI customer.
 */
using AutoMapper;
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.business.Helpers;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;

using obbetix.promostandards.interfaces.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using obbetix.promostandards.api.domain.PricingAndConfiguration;


namespace obbetix.promostandards.business.Services
{
    /// <summary>
    /// Keeps no state between calls beyond the injected services; each call builds its own
    /// credential helper.
    /// </summary>
    public class PricingAndConfigurationsService : IPricingAndConfigurationsService
    {
        private readonly IPricingAndConfigurationDataService pricingAndConfiguration;
        private readonly IMapper mapper;
        private readonly IConfigSettings configSettings;
        private readonly IAWSCredentialDataService credentialsDataService;

        public PricingAndConfigurationsService(IPricingAndConfigurationDataService _pricingAndConfiguration,
            IMapper _mapper, IAWSCredentialDataService _credentialsDataService, IConfigSettings _configSettings)
        {
            pricingAndConfiguration = _pricingAndConfiguration;
            mapper = _mapper;
            credentialsDataService = _credentialsDataService;
            configSettings = _configSettings;
        }

        public async Task<AvailableLocation[]> GetAvailableLocations(data.domain.Entities.Security.Credentials credentials, string p_itemCode)
        {
            // Validation runs before the try block, so anything it throws reaches the caller as
            // thrown rather than being rewrapped as code 999.
            var credentialHelper = new AWSCredentialHelper(credentialsDataService);
            credentialHelper.ValidateCredentials(credentials, data.domain.Entities.Security.PromoStandardServiceEnum.ProductPricingAndConfiguration);

            try
            {
                // An item code such as "123" becomes "A123"; a blank code becomes an empty string,
                // which is still passed to the data service.
                p_itemCode = NormalizeProductCode(p_itemCode);

                var resp = await pricingAndConfiguration.GetAvailableLocations(p_itemCode);
                if (resp == null)
                {
                    // A null location list is reported as a general 999 error, not as a not-found
                    // error.
                    throw new GeneralException(999, "General Error – Contact the System Service Provider Details");
                }
                return mapper.Map<AvailableLocation[]>(resp);
            }
            catch(GeneralException)
            {
                // Rethrowing keeps the specific codes set above, such as 400 or 403, instead of
                // collapsing them into the generic wrapper below.
                throw;
            }
            catch (Exception ex)
            {
                // Only the message of the original exception is carried over, under code 999.
                throw new GeneralException(999, ex.Message);
            }
        }

        /// <summary>
        /// p_decorationId is optional and goes to the data layer as is, null included.
        /// </summary>
        public async Task<DecorationColors> GetDecorationColors(data.domain.Entities.Security.Credentials credentials, int p_locationId, string p_itemCode, int? p_decorationId)
        {
            var credentialHelper = new AWSCredentialHelper(credentialsDataService);
            credentialHelper.ValidateCredentials(credentials, data.domain.Entities.Security.PromoStandardServiceEnum.ProductPricingAndConfiguration);

            try
            {
                p_itemCode = NormalizeProductCode(p_itemCode);

                var resp = await pricingAndConfiguration.GetDecorationColors(p_locationId, p_itemCode, p_decorationId);
                if (resp == null)
                {
                    // Here a null result is treated as an unknown product and reported with code
                    // 400.
                    throw new GeneralException(400, "Product Id not found");
                }
                return mapper.Map<DecorationColors>(resp);
            }
            catch(GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }
        }

        public async Task<FobPoint[]> GetFobPoints(data.domain.Entities.Security.Credentials credentials, string p_itemCode)
        {
            var credentialHelper = new AWSCredentialHelper(credentialsDataService);
            credentialHelper.ValidateCredentials(credentials, data.domain.Entities.Security.PromoStandardServiceEnum.ProductPricingAndConfiguration);

            try
            {
                p_itemCode = NormalizeProductCode(p_itemCode);

                var resp = await pricingAndConfiguration.GetFobPoints(p_itemCode);
                if (resp == null)
                {
                    // For FOB points a null result is reported with code 403.
                    throw new GeneralException(403, "fobId not found");
                }
                return mapper.Map<FobPoint[]>(resp);
            }
            catch (GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }
        }

        public async Task<AvailableCharge[]> GetAvailableCharges(data.domain.Entities.Security.Credentials credentials, string p_itemCode)
        {
            var credentialHelper = new AWSCredentialHelper(credentialsDataService);
            credentialHelper.ValidateCredentials(credentials, data.domain.Entities.Security.PromoStandardServiceEnum.ProductPricingAndConfiguration);

            try
            {
                p_itemCode = NormalizeProductCode(p_itemCode);

                var resp = await pricingAndConfiguration.GetAvailableCharges(p_itemCode);
                if (resp == null)
                {
                    // A null charge list is reported as code 999 with a short message.
                    throw new GeneralException(999, "General Error");
                }
                return mapper.Map<AvailableCharge[]>(resp);
            }
            catch (GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }
        }

        public async Task<Configuration> GetConfigurationAndPricing(data.domain.Entities.Security.Credentials credentials, string p_itemCode, string p_partId, string p_currency, string p_fobId, string p_priceType, string p_configurationType)
        {
            var credentialHelper = new AWSCredentialHelper(credentialsDataService);
            // The vendor id returned by credential validation is passed on to the data layer as its
            // customer.
            var vendorId = credentialHelper.ValidateCredentials(credentials, data.domain.Entities.Security.PromoStandardServiceEnum.ProductPricingAndConfiguration);

            // This flag is passed to the data layer and also decides whether locations are renamed
            // after filtering.
            var uniqueLocations = false;
            //since ASI does not differentiate blank and decorated, need to add the decoration to locationName
            if (credentials != null && credentials.CustomerId.ToLower() == "asi")
            {
                // The match ignores case, so "ASI" and "Asi" both set the flag.
                uniqueLocations = true;
            }

            try
            {
                p_itemCode = NormalizeProductCode(p_itemCode);

                // The customer id from the credentials and the vendor id from validation are both
                // handed to the data layer, along with the normalized code, part id and price
                // type.
                var resp = await pricingAndConfiguration.GetConfigurationAndPricing(credentials.CustomerId, p_itemCode, p_partId, p_priceType, vendorId, uniqueLocations);
                if (resp == null)
                {
                    throw new GeneralException(400, "productID not found");
                }

                // The price type is checked only after the lookup, so an unknown product gives 400
                // before an unsupported price type gives 125. The check trims and ignores case, so
                // " Net " passes, while a null or empty value skips the check.
                if (!string.IsNullOrEmpty(p_priceType))
                {
                    if (p_priceType.ToLower().Trim() != "list" && p_priceType.ToLower().Trim() != "net")
                    {
                        throw new GeneralException(125, $"Price type '{p_priceType}' not supported");
                    }
                }

                if (!string.IsNullOrWhiteSpace(p_configurationType))
                {
                    // The value is lowercased but not trimmed, so "Blank" matches and " blank"
                    // does not. Any value other than blank or decorated leaves the full response
                    // unchanged.
                    switch (p_configurationType.ToLower())
                    {
                        case "blank":
                            // Builds a new item from the header fields. It keeps only locations
                            // that have at least one decoration whose name contains "blank" in any
                            // case.
                            var blankConfigResponse = new data.domain.Entities.PricingAndConfiguration.ConfigurationItem()
                            {
                                Currency = resp.Currency,
                                FobArray = resp.FobArray,
                                FobPostalCode = resp.FobPostalCode,
                                PriceType = resp.PriceType,
                                ProductId = resp.ProductId,
                                LocationArray = resp.LocationArray.Where(l => l.DecorationArray.Any(d => d.DecorationName.ToLower().Contains("blank"))).ToArray()
                            };
                            var blankParts = new List<data.domain.Entities.PricingAndConfiguration.ConfigurationPartItem>();
                            var blankLocationsIds = blankConfigResponse.LocationArray.Select(l => l.LocationId).ToList();
                            // A part is kept when any of its location ids is among the kept
                            // locations. For example, with location 1 blank and location 2 screen
                            // printed, parts on [1] and [2, 3] reduce to the part on [1].
                            foreach (var part in resp.PartArray)
                            {
                                if (part.LocationIds.Any(item => blankLocationsIds.Contains(item.LocationID)))
                                {
                                    blankParts.Add(part);
                                }
                            }
                            blankConfigResponse.PartArray = blankParts.ToArray();
                            // The 406 depends on the parts list, not the locations, and the
                            // product id in the message is read from the unfiltered response.
                            if (!blankParts.Any())
                            {
                                throw new GeneralException(406, "configurationType not found for product ID " + resp.ProductId);
                            }
                            resp = blankConfigResponse;
                            break;

                        case "decorated":
                            // A location qualifies when any decoration name lacks "blank". A
                            // location with both a blank and a printed decoration therefore passes
                            // both this filter and the blank one.
                            var decoratedConfigResponse = new data.domain.Entities.PricingAndConfiguration.ConfigurationItem()
                            {
                                Currency = resp.Currency,
                                FobArray = resp.FobArray,
                                FobPostalCode = resp.FobPostalCode,
                                PriceType = resp.PriceType,
                                ProductId = resp.ProductId,
                                LocationArray = resp.LocationArray.Where(l => l.DecorationArray.Any(d => !d.DecorationName.ToLower().Contains("blank"))).ToArray()
                            };
                            var decoratedParts = new List<data.domain.Entities.PricingAndConfiguration.ConfigurationPartItem>();
                            var decoratedLocationsIds = decoratedConfigResponse.LocationArray.Select(l => l.LocationId).ToList();
                            // Uses the same part-selection rule as the blank case, against the
                            // decorated location ids.
                            foreach (var part in resp.PartArray)
                            {
                                if (part.LocationIds.Any(item => decoratedLocationsIds.Contains(item.LocationID)))
                                {
                                    decoratedParts.Add(part);
                                }
                            }
                            decoratedConfigResponse.PartArray = decoratedParts.ToArray();
                            // If no part touches a decorated location, the call fails with 406
                            // instead of returning an empty configuration.
                            if (!decoratedParts.Any())
                            {
                                throw new GeneralException(406, "configurationType not found for product ID " + resp.ProductId);
                            }
                            resp = decoratedConfigResponse;
                            break;
                    }
                }

                //since ASI does not differentiate blank and decorated prices
                if (uniqueLocations)
                {
                    // This runs after filtering, so only locations that survived are renamed. The
                    // location objects are changed in place. For example, "Front" with first
                    // decoration "Screen Print" becomes "Front-Screen Print"; a location without
                    // decorations keeps its name.
                    foreach (var l in resp.LocationArray.Where(location => location.DecorationArray.Any()))
                    {
                        // FirstOrDefault cannot come back empty here because the Where clause
                        // keeps only locations with decorations. The first decoration is taken in
                        // array order.
                        l.LocationName += "-" + l.DecorationArray.FirstOrDefault().DecorationName;
                    }
                }

                // Maps the possibly filtered and renamed item, so the caller sees the suffixed
                // location names.
                return mapper.Map<Configuration>(resp);
            }
            catch (GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }
        }

        /// <summary>
        /// Product ids are stored with a leading A, so a preceding A is added when the productId does not begin with one.
        /// </summary>
        private string NormalizeProductCode(string productId)
        {
            // fix if product id is null or doesn't begin with the letter A. must begin in A but not always with the dash.
            if (string.IsNullOrWhiteSpace(productId))
            {
                // Whitespace-only and null codes become empty rather than "A".
                return  string.Empty;
            }
            // The prefix test ignores case, so "a12" is kept as is and is not uppercased, while
            // "12" becomes "A12".
            if (!productId.ToUpper().StartsWith("A"))
            {
                productId = "A" + productId;                 
            }
            return productId;

        }
    }
}
