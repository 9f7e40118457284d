/*
 * Reads product pricing and configuration data through MySQL stored procedures and turns the rows
 * into API domain objects with AutoMapper. Each public method builds Dapper parameters, opens its
 * own connection from the product data connection string, runs one stored procedure and maps its
 * result sets. The methods share only the injected settings and mapper plus a static logger, so no
 * state carries over between calls and they can be called in any order. GetConfigurationAndPricing
 * goes further and rebuilds decorations, locations and parts from the price rows rather than
 * passing rows through. Failures are logged and rethrown wrapped in a plain Exception.
 */
using AutoMapper;
using obbetix.promostandards.api.domain.PricingAndConfiguration;
using obbetix.promostandards.data.domain.Entities.PricingAndConfiguration;
using obbetix.promostandards.datalayer.dapper.Helpers;
using obbetix.promostandards.datalayer.dapper.Models;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;
using Dapper;
using MySql.Data.MySqlClient;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace obbetix.promostandards.datalayer.dapper.Service
{
    public class PricingAndConfigurationDataService : IPricingAndConfigurationDataService
    {
        /// <summary>
        /// Supplies the connection string; it is read again on every call, so each method opens a
        /// new connection.
        /// </summary>
        private readonly IDbSettings dbSettings;
        /// <summary>
        /// Maps the data-layer row models to the API domain types; every list or array result goes
        /// through it.
        /// </summary>
        private readonly IMapper mapper;

        public PricingAndConfigurationDataService(IDbSettings _dbSettings, IMapper _mapper)
        {
            dbSettings = _dbSettings;
            mapper = _mapper;
        }

        /// <summary>
        /// Returns one mapped LocationItem per row of PS_GetAvailableLocations for the given item
        /// code; an item with no rows gives an empty list.
        /// </summary>
        public async Task<List<LocationItem>> GetAvailableLocations(string p_itemCode)
        {
            try
            {
                var paramList = new DynamicParameters();
                paramList.Add("p_ItemCode", p_itemCode, DbType.String);

                using (var con = new MySqlConnection(dbSettings.GetProductDataServiceConnectionString()))
                {
                    // A command timeout of 0 means ADO.NET waits with no limit, so a slow
                    // procedure blocks the caller instead of failing.
                    var result = await con.QueryAsync<LocationItemData>(
                                    "PS_GetAvailableLocations",
                                    paramList,
                                    commandTimeout: 0,
                                    commandType: CommandType.StoredProcedure);

                    await con.CloseAsync();
                    con.Dispose();
                    return mapper.Map<List<LocationItem>>(result);
                }

            }
            catch (Exception ex)
            {
                // Only the message is logged; the rethrown Exception carries the full ToString
                // text, including the stack trace, but callers lose the original exception type.
                logger.Error(ex.Message);
                throw new Exception(ex.ToString());
            }

        }

        /// <summary>
        /// Reads three result sets in a fixed order: the header row, then colours, then
        /// decorations. The order must match what PS_GetDecorationColors returns. A null
        /// p_decorationId is passed on to the procedure as a database NULL.
        /// </summary>
        public async Task<DecorationColorItem> GetDecorationColors(int p_locationId, string p_itemCode, int? p_decorationId)
        {
            try
            {
                DecorationColorItem decorationColors = new DecorationColorItem();
                var paramList = new DynamicParameters();
                paramList.Add("p_LocationId", p_locationId, DbType.Int32);
                paramList.Add("p_ItemCode", p_itemCode, DbType.String);
                paramList.Add("p_DecorationId", p_decorationId, DbType.Int32);

                using (var con = new MySqlConnection(dbSettings.GetProductDataServiceConnectionString()))
                {
                    var queryResult = await con.QueryMultipleAsync(
                                     "PS_GetDecorationColors",
                                     paramList,
                                     commandTimeout: 0,
                                     commandType: CommandType.StoredProcedure);

                    var decorationColorItemData = (await queryResult.ReadAsync<DecorationColorItemData>()).FirstOrDefault();

                    // With no header row the method returns null before reading the other sets, so
                    // callers must handle null as well as an object with empty arrays.
                    if (decorationColorItemData == null) { return null; }

                    var colorItemDatas = (await queryResult.ReadAsync<ColorItemData>()).ToList();
                    var decorationItemDatas = (await queryResult.ReadAsync<DecorationItemData>()).ToList();

                    // The header is mapped first, and the two arrays are then assigned onto it, so
                    // any arrays the mapper set from the header row are replaced.
                    decorationColors = mapper.Map<DecorationColorItem>(decorationColorItemData);
                    decorationColors.DecorationItems = mapper.Map<DecorationItem[]>(decorationItemDatas);
                    decorationColors.ColorArray = mapper.Map<ColorItem[]>(colorItemDatas);

                    await con.CloseAsync();
                    con.Dispose();
                    return decorationColors;
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Reads FOB rows and a product list from PS_GetFobPoints; the product set applies to the
        /// whole item rather than to one FOB point.
        /// </summary>
        public async Task<List<FobPointItem>> GetFobPoints(string p_itemCode)
        {
            try
            {
                List<FobPointItem> fobPointItems = new List<FobPointItem>();

                var paramList = new DynamicParameters();
                paramList.Add("p_ItemCode", p_itemCode, DbType.String);

                using (var con = new MySqlConnection(dbSettings.GetProductDataServiceConnectionString()))
                {
                    var queryResult = await con.QueryMultipleAsync(
                                     "PS_GetFobPoints",
                                     paramList,
                                     commandTimeout: 0,
                                     commandType: CommandType.StoredProcedure);

                    // The FOB rows are kept as a raw list because the loop below reads each row's
                    // Currency by index.
                    var fobPointData = (await queryResult.ReadAsync<FobPointData>()).ToList();
                    var productData = (await queryResult.ReadAsync<FobPointProductData>()).ToList();

                    await con.CloseAsync();
                    con.Dispose();

                    fobPointItems = mapper.Map<List<FobPointItem>>(fobPointData);

                    // Every FOB point gets the same full product list and the currency of its own
                    // FOB row. An empty first result set yields an empty list and the loop body
                    // never runs.
                    foreach (var item in fobPointItems)
                    {
                        item.Products = mapper.Map<ProductItem[]>(productData);
                        // AutoMapper maps a list element by element in order, so an item's
                        // position in the mapped list is also the position of its source row. For
                        // example, the second FOB point takes the Currency of the second row.
                        item.Currency = new[] { new CurrencyItem { Currency = fobPointData[fobPointItems.IndexOf(item)].Currency } };
                    }

                    return fobPointItems;
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Returns one mapped AvailableChargeItem per row of PS_GetAvailableCharges; there is no
        /// extra shaping beyond the mapping.
        /// </summary>
        public async Task<List<AvailableChargeItem>> GetAvailableCharges(string p_itemCode)
        {
            try
            {
                DynamicParameters paramList = new DynamicParameters();
                paramList.Add("p_ItemCode", p_itemCode, DbType.String);

                using (var con = new MySqlConnection(dbSettings.GetProductDataServiceConnectionString()))
                {
                    var result = await con.QueryAsync<AvailableChargeItemData>(
                                    "PS_GetAvailableCharges",
                                    paramList,
                                    commandTimeout: 0,
                                    commandType: CommandType.StoredProcedure);

                    await con.CloseAsync();
                    con.Dispose();

                    return mapper.Map<List<AvailableChargeItem>>(result);

                }

            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                throw new Exception(ex.ToString());
            }

        }

        /// <summary>
        /// Reads six result sets, and their order must match the procedure's output. It then builds
        /// one decoration per distinct (colour mode, print method) pair found in the price rows,
        /// copies every location once per decoration, and emits each part once per decoration that
        /// has prices for it.
        /// </summary>
        public async Task<ConfigurationItem> GetConfigurationAndPricing(string id, string p_itemCode, string p_partId,
                                                                         string p_configurationType, string p_customer, bool uniqueLocations = false)
        {
            try
            {

                var configurationItem = new ConfigurationItem();

                var paramList = new DynamicParameters();
                paramList.Add("p_Id", id, DbType.String);
                paramList.Add("p_ItemCode", p_itemCode, DbType.String);
                paramList.Add("p_PartId", p_partId, DbType.String);
                paramList.Add("p_ConfigurationType", p_configurationType, DbType.String);
                paramList.Add("p_customer", p_customer, DbType.String);

                using (var con = new MySqlConnection(dbSettings.GetProductDataServiceConnectionString()))
                {
                    var queryResult = await con.QueryMultipleAsync(
                                     "PS_GetConfigurationAndPricing",
                                     paramList,
                                     commandTimeout: 0,
                                     commandType: CommandType.StoredProcedure);

                    var configurationItemData = (await queryResult.ReadAsync<ConfigurationItemData>()).FirstOrDefault();
                    var fobPoints = (await queryResult.ReadAsync<ConfigurationFobPointItemData>()).ToList();
                    var partItemData = (await queryResult.ReadAsync<ConfigurationPartItemData>()).ToList();
                    var locationItemData = (await queryResult.ReadAsync<ConfigurationLocationItemData>()).ToList();
                    var decorationItemData = (await queryResult.ReadAsync<ConfigurationDecorationItemData>()).ToList();
                    var partPriceItemData = (await queryResult.ReadAsync<ConfigurationPartPriceItemData>()).ToList();

                    // An item with no part rows returns null even when a configuration row exists.
                    if (partItemData == null || partItemData.Count == 0) return null;

                    // Removing "*" runs before the pairs are made distinct, so "Screen*" and
                    // "Screen" with the same print method collapse into one decoration. ColorMode
                    // must not be null here.
                    partPriceItemData.ForEach(e => { e.ColorMode = e.ColorMode.Replace("*", ""); });

                    await con.CloseAsync();
                    con.Dispose();

                    // With no configuration row there is no ProductId for the decorations, so the
                    // method returns null.
                    if (configurationItemData == null) return null;

                    var uniqueColorModeAndPrintMethods = partPriceItemData
                        .Select(item => (colorMode: item.ColorMode, printMethod: item.PrintMethod))
                       .Distinct()
                       .ToList();

                    // The decoration set from the procedure is discarded, and decorations are
                    // renumbered from 1 in the order their pairs first appear in the price rows.
                    int decorationId = 1;
                    decorationItemData = new List<ConfigurationDecorationItemData>();

                    foreach (var decorationCombo in uniqueColorModeAndPrintMethods)
                    {
                        string dc = decorationCombo.colorMode.Trim() + "-" + decorationCombo.printMethod.Trim();
                        // When colour mode and print method are equal after trimming, ignoring
                        // case, the name is just the colour mode, otherwise "mode-method". The part
                        // loop below rebuilds this name in lower case to find the decoration, so
                        // both rules must stay identical.
                        decorationItemData.Add(new ConfigurationDecorationItemData
                        {
                            DecorationName = decorationCombo.colorMode.ToLower().Trim() == decorationCombo.printMethod.ToLower().Trim() ? decorationCombo.colorMode.Trim() : dc,
                            AllowSubForDefaultLocation = true,
                            AllowSubForDefaultMethod = true,
                            DefaultDecoration = false,
                            DecorationId = decorationId,
                            DecorationUom = "Inches",
                            DecorationGeometry = "Other",
                            ProductId = configurationItemData.ProductId,
                        });

                        decorationId++;
                    }

                    configurationItem = mapper.Map<ConfigurationItem>(configurationItemData);

                    configurationItem.FobArray = mapper.Map<ConfigurationFobPointItem[]>(fobPoints);

                    configurationItem.LocationArray = mapper.Map<ConfigurationLocationItem[]>(locationItemData);

                    // Location IDs are given out sequentially across all decorations. With 2
                    // decorations and 3 locations, the result holds 6 locations: decoration 1 gets
                    // IDs 1 to 3 and decoration 2 gets IDs 4 to 6.
                    int locationId = 1;
                    var locations = configurationItem.LocationArray;
                    configurationItem.LocationArray = null;
                    List<ConfigurationLocationItem> configurationLocationItems = new List<ConfigurationLocationItem>();
                    Dictionary<int, List<LocationId>> decorationLocationIds = new Dictionary<int, List<LocationId>>();

                    foreach (ConfigurationDecorationItemData decorationItem in decorationItemData)
                    {

                        // Keys are unique because decoration IDs are freshly numbered, so Add
                        // cannot hit a duplicate.
                        decorationLocationIds.Add(decorationItem.DecorationId, new List<LocationId>());


                        foreach (var item in locations)
                        {

                            var configurationLocationItem = new ConfigurationLocationItem
                            {
                                LocationName = item.LocationName,
                                LocationId = locationId,
                                MaxDecoration = item.MaxDecoration,
                                MinDecoration = item.MinDecoration,
                                DefaultLocation = item.DefaultLocation
                            };

                            // Each copied location carries only the single decoration it was
                            // copied for.
                            configurationLocationItem.DecorationArray = mapper.Map<ConfigurationDecorationItem[]>(new List<ConfigurationDecorationItemData> { decorationItem });

                            configurationLocationItems.Add(configurationLocationItem);

                            // Records which location IDs belong to this decoration; the part loop
                            // reads this list to fill each part's LocationIds.
                            decorationLocationIds[decorationItem.DecorationId].Add(new LocationId { LocationID = locationId });

                            locationId++;

                        }
                    }

                    configurationItem.LocationArray = configurationLocationItems.ToArray();

                    configurationItem.PartArray = mapper.Map<ConfigurationPartItem[]>(partItemData);

                    var partPriceArray = mapper.Map<ConfigurationPartPriceItem[]>(partPriceItemData);

                    var configurationPartItems = configurationItem.PartArray;
                    List<ConfigurationPartItem> foundPartPriceItems = new List<ConfigurationPartItem>();

                    {

                        // With no price rows there are no pairs, so PartArray ends up as an empty
                        // array rather than null.
                        if (partPriceArray != null && partPriceArray.Count() > 0)
                            foreach (var dc in uniqueColorModeAndPrintMethods)
                            {
                                List<ConfigurationPartPriceItem> foundPartPriceItemsByDecoration = new List<ConfigurationPartPriceItem>();
                                // Rebuilds the decoration name in lower case by the same rule used
                                // when the decorations were created. The lookup below depends on
                                // both rules matching.
                                var dcname = dc.colorMode.ToLower().Trim() + "-" + dc.printMethod.ToLower().Trim();

                                if (dc.colorMode.ToLower().Trim() == dc.printMethod.ToLower().Trim())
                                    dcname = dc.colorMode.ToLower().Trim();

                                ConfigurationDecorationItemData foundDecorationItem = decorationItemData.FirstOrDefault(x => x.DecorationName.ToLower() == dcname);


                                foreach (var item in configurationPartItems)
                                {
                                    var configurationPartItem = new ConfigurationPartItem
                                    {
                                        PartDescription = item.PartDescription.Truncate(1024),
                                        PartGroup = item.PartGroup,
                                        PartGroupDescription = item.PartGroupDescription,
                                        PartGroupRequired = item.PartGroupRequired,
                                        PartId = item.PartId.ToUpper(),
                                        Ratio = item.Ratio
                                    };

                                    string partId = item.PartId.ToLower().Trim();

                                    // Only for the "sample" decoration, a part ID that already
                                    // contains an underscore has its hyphens turned into
                                    // underscores to match the price rows. For example, "ab_c-1"
                                    // becomes "ab_c_1".
                                    if (dcname == "sample" && partId.Contains("_"))

                                        partId = partId.Replace("-", "_");

                                    // When mode and method are equal, price rows are matched on
                                    // colour mode alone. Otherwise they are matched on
                                    // "mode-method", in the same form as dcname.
                                    if (dc.colorMode.ToLower().Trim() == dc.printMethod.ToLower().Trim())

                                        foundPartPriceItemsByDecoration = partPriceArray
                                        .Where(e => e.Part.ToLower().Trim() == partId
                                             && dcname == (e.ColorMode.ToLower().Trim() ?? "")).ToList();
                                    else
                                        foundPartPriceItemsByDecoration = partPriceArray
                                        .Where(e => e.Part.ToLower().Trim() == partId
                                             && dcname == (e.ColorMode.ToLower().Trim() + "-" + e.PrintMethod.ToLower().Trim())).ToList();

                                    configurationPartItem.PartPriceArray = foundPartPriceItemsByDecoration.ToArray();


                                    // Each part copy points at the locations created for this
                                    // decoration, which ties the part to one decoration through
                                    // location IDs.
                                    configurationPartItem.LocationIds = decorationLocationIds[foundDecorationItem.DecorationId].ToArray();

                                    // Parts with no price rows for this decoration are dropped. A
                                    // part priced under 2 decorations appears twice, with
                                    // different LocationIds.
                                    if (configurationPartItem.PartPriceArray.Any())
                                        foundPartPriceItems.Add(configurationPartItem);
                                }

                            }

                    }

                    configurationItem.PartArray = foundPartPriceItems.ToArray();

                    return configurationItem;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                throw new Exception(ex.ToString());
            }

        }
        /// <summary>
        /// Created once per class and shared by every instance; it is used only in the catch
        /// blocks.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
    }
}
