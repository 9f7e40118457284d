/*
 * Reads product catalogue data from MySQL through stored procedures via Dapper and shapes it into
 * domain objects. Each public method opens its own connection from the product data connection
 * string, runs one procedure and upper-cases product and part identifiers before returning.
 * GetProductAsync reads eight result sets in a fixed order from a single call and merges them with
 * AutoMapper into one ProductItem, while the other three methods return rows of parts directly.
 * Every method logs the exception message and rethrows a plain Exception whose message holds the
 * full original exception text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using obbetix.promostandards.data.domain.Entities.ProductData;
using obbetix.promostandards.datalayer.dapper.Models;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;
using Dapper;
using MySql.Data.MySqlClient;
using NLog;

namespace obbetix.promostandards.datalayer.dapper.Service
{
    public class ProductDataDataService : IProductDataDataService
    {
        private readonly IDbSettings dbSettings;
        private readonly IMapper mapper;
        /// <summary>
        /// Static logger shared by every instance of the class.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public ProductDataDataService(IDbSettings _dbSettings, IMapper _mapper)
        {
            dbSettings = _dbSettings;
            mapper = _mapper;
        }

        /// <summary>
        /// Builds one ProductItem for an item code and optional part from a single procedure call,
        /// filling locations, decorations, related products, parts, apparel details, FOB points and
        /// prices from the successive result sets.
        /// </summary>
        public async Task<ProductItem> GetProductAsync(string p_itemCode, string p_Part)
        {
            try
            {
                // A null or empty part is sent to the procedure as an empty string, so the
                // procedure never receives a null part value.
                if(string.IsNullOrEmpty(p_Part))
                {
                   p_Part = string.Empty;
                }
                // This placeholder is replaced by the mapper result below, so it is what gets
                // returned only if the mapping line is skipped.
                ProductItem productItem = new ProductItem();
                var param = new DynamicParameters();
                param.Add("p_ItemCode", p_itemCode);
                param.Add("p_Part", p_Part);
                using (MySqlConnection con = new MySqlConnection(dbSettings.GetProductDataServiceConnectionString()))
                {
                    // A command timeout of 0 means the call waits without a time limit. All eight
                    // result sets come from this one procedure call.
                    SqlMapper.GridReader queryResult = await SqlMapper.QueryMultipleAsync(con, "PS_GetProduct", param, commandTimeout: 0, commandType: System.Data.CommandType.StoredProcedure);
                    // The grid reader returns result sets strictly in order, so these reads must
                    // match the procedure's output order. Reordering or dropping one would map
                    // sets onto the wrong types. Only the first detail row is kept.
                    var productDetail = (await queryResult.ReadAsync<ProductDetail>()).FirstOrDefault();
                    var locations = (await queryResult.ReadAsync<ProductLocation>()).ToList();
                    var decorations = (await queryResult.ReadAsync<ProductDecoration>()).ToList();
                    var relations = (await queryResult.ReadAsync<ProductRelation>()).ToList();
                    var parts = (await queryResult.ReadAsync<ProductPartDetail>()).ToList();
                    var apparels = (await queryResult.ReadAsync<ProductApparel>()).ToList();
                    var fobPointDatas = (await queryResult.ReadAsync<FobPointData>()).ToList();
                    var dataPrices = (await queryResult.ReadAsync<ProductDataPrice>()).ToList();
                    // Every set has already been read into memory, so the mapping below does not
                    // need the open connection.
                    await con.CloseAsync();
                    con.Dispose();

                    // If no detail row came back, the mapper is given null and the method returns
                    // null before any list is filled.
                    productItem = mapper.Map<ProductItem>(productDetail);

                    if (productItem == null)
                        return productItem;

                    // Upper-casing assumes the mapped ProductId is not null; a null value throws
                    // and reaches the catch below.
                    productItem.ProductId = productItem.ProductId.ToUpper();
                    // Locations and decorations are reduced to their names only; the other columns
                    // of those sets are dropped.
                    productItem.Locations = locations.Select(e => e.LocationName).ToList();
                    productItem.Decorations = decorations.Select(e => e.DecorationName).ToList();
                    productItem.RelatedProducts = mapper.Map<List<RelatedProductData>>(relations);
                    foreach (var item in productItem.RelatedProducts)
                    {
                        item.PartId = item.PartId.ToUpper();
                        item.ProductId = item.ProductId.ToUpper();
                    }
                    productItem.ProductParts = mapper.Map<List<PartProductData>>(parts);
                    foreach (var item in productItem.ProductParts)
                    {
                        item.PartId = item.PartId.ToUpper();
                    }
                    if (apparels.Count > 0)
                    {
                        // Only the first apparel row is used. For example, with two rows for sizes
                        // S and M, the style and label size come from the S row.
                        productItem.ApparelStyle = apparels[0].ApparelStyle;
                        productItem.LabelSize = apparels[0].LabelSize;
                    }

                    productItem.FobPoints = mapper.Map<List<FobPointDataItem>>(fobPointDatas);
                    productItem.ProductDataPrices = mapper.Map<List<ProductDataPriceItem>>(dataPrices);
                    foreach (var item in productItem.ProductDataPrices)
                    {
                        // Price rows are normalised like parts, so a part "ab-12" is returned as
                        // "AB-12" and still matches the upper-cased part identifiers.
                        item.Part = item.Part.ToUpper();
                        item.Product = item.Product.ToUpper();
                    }

                    if (!String.IsNullOrWhiteSpace(productItem.Description))
                    {
                        // Each "|^|" marker in the description becomes a period and a newline. For
                        // example, "Soft cotton|^|Machine wash" becomes "Soft cotton.\nMachine
                        // wash".
                        productItem.Description = productItem.Description.Replace("|^|", ".\n");
                    }
                }
                return productItem;
            }
            catch (Exception ex)
            {
                // The rethrown exception is a plain Exception with the original ToString text as
                // its message, so callers cannot catch on the original exception type.
                logger.Error(ex.Message);
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// Lists closeout parts through a procedure that takes no parameters; a null parameter
        /// object is passed.
        /// </summary>
        public async Task<List<ProductPartItem>> GetProductCloseOutAsync()
        {
            try
            {
                using (MySqlConnection con = new MySqlConnection(dbSettings.GetProductDataServiceConnectionString()))
                {
                    IEnumerable<ProductPartItem> result = await SqlMapper.QueryAsync<ProductPartItem>(con, "PS_GetProductCloseOut", null, commandTimeout: 0, commandType: System.Data.CommandType.StoredProcedure);
                    await con.CloseAsync();
                    con.Dispose();
                    if (result == null)
                        return null;
                    // Dapper buffers results by default, so the items changed in place here are
                    // the same objects that ToList returns.
                    foreach (var item in result)
                    {
                        item.PartId = item.PartId.ToUpper();
                        item.ProductId = item.ProductId.ToUpper();
                    }
                    return result.ToList();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// Lists parts the procedure reports against the given timestamp. Which rows it picks and
        /// how the time is compared is decided inside the procedure.
        /// </summary>
        public async Task<List<ProductPartItem>> GetProductDateModifiedAsync(DateTime p_ChangeTimeStamp)
        {
            try
            {
                var param = new DynamicParameters();
                param.Add("p_ChangeTimeStamp", p_ChangeTimeStamp);
                using (MySqlConnection con = new MySqlConnection(dbSettings.GetProductDataServiceConnectionString()))
                {
                    IEnumerable<ProductPartItem> result = await SqlMapper.QueryAsync<ProductPartItem>(con, "PS_GetProductDateModified", param, commandTimeout: 0, commandType: System.Data.CommandType.StoredProcedure);
                    await con.CloseAsync();
                    con.Dispose();
                    if (result == null)
                        return null;
                    foreach (var item in result)
                    {
                        item.PartId = item.PartId.ToUpper();
                        item.ProductId = item.ProductId.ToUpper();
                    }
                    return result.ToList();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// Lists parts for a product and part filtered by a sellable flag. The parameter names,
        /// including the unprefixed isSellable, must match the procedure's parameter names exactly.
        /// </summary>
        public async Task<List<ProductPartItem>> GetProductSellableAsync(string productId, string partId, bool isSellable)
        {
            try
            {
                var param = new DynamicParameters();
                param.Add("p_ItemCode", productId);
                param.Add("p_Part", partId);
                // The flag is sent with an explicit Boolean type rather than leaving Dapper to
                // infer one.
                param.Add("isSellable", isSellable, System.Data.DbType.Boolean);

                using (MySqlConnection con = new MySqlConnection(dbSettings.GetProductDataServiceConnectionString()))
                {
                    IEnumerable<ProductPartItem> result = await SqlMapper.QueryAsync<ProductPartItem>(con, "PS_GetProductSellable", param, commandTimeout: 0, commandType: System.Data.CommandType.StoredProcedure);
                    await con.CloseAsync();
                    con.Dispose();
                    if (result == null)
                        return null;
                    foreach (var item in result)
                    {
                        item.PartId = item.PartId.ToUpper();
                        item.ProductId = item.ProductId.ToUpper();
                    }
                    return result.ToList();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                throw new Exception(ex.ToString());
            }
        }
    }
}
