/*
 * Reads media items and media change listings from MySQL stored procedures. GetMediaContent reads
 * five result sets in a fixed order and splits each row into a MediaId key and a row model. It
 * then attaches the class type, decoration and location rows to their media item by matching
 * MediaId, mapping each level with AutoMapper. Both methods log only the exception message and
 * rethrow a plain Exception.
 */
using AutoMapper;
using obbetix.promostandards.data.domain.Entities.Media;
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
    /// <summary>
    /// Reads media content through stored procedures on the product data connection and maps the
    /// rows to data domain media items with AutoMapper.
    /// </summary>
    public class MediaContentDataService : IMediaContentDataService
    {
        private readonly IDbSettings dbSettings;
        private readonly IMapper mapper;
        /// <summary>
        /// One static logger is shared by every instance of the service.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public MediaContentDataService(IDbSettings _dbSettings, IMapper _mapper)
        {
            dbSettings = _dbSettings;
            mapper = _mapper;
        }

        /// <summary>
        /// Returns null when the product is unknown, and an empty array when it has no media
        /// matching the filters. Empty filters (media type, part, class type) select everything.
        /// </summary>
        public async Task<MediaContentItem[]> GetMediaContent(string mediaType, string p_itemCode, string partId, int? classType)
        {
            try
            {
                var paramList = new DynamicParameters();
                // The parameter names must match the procedure's parameter names; null arguments
                // are sent as database nulls.
                paramList.Add("p_MediaType", mediaType, DbType.String);
                paramList.Add("p_ItemCode", p_itemCode, DbType.String);
                paramList.Add("p_PartId", partId, DbType.String);
                paramList.Add("p_ClassType", classType, DbType.Int32);

                using (var con = new MySqlConnection(dbSettings.GetProductDataServiceConnectionString()))
                {
                    // A command timeout of 0 means no time limit for MySqlCommand, so a slow
                    // procedure blocks the call until it finishes.
                    var queryResult = await con.QueryMultipleAsync(
                                     "PS_GetMediaContent",
                                     paramList,
                                     commandTimeout: 0,
                                     commandType: CommandType.StoredProcedure);

                    // The grid must be read in this order: product, media items, class types,
                    // decorations, locations. Every row after the product starts with its MediaId.
                    var productId = (await queryResult.ReadAsync<string>()).FirstOrDefault();
                    // Dapper splits each row at the ProductId column: the columns before it fill
                    // the int (the MediaId), and ProductId onward fill MediaContentItemData. If
                    // the procedure renames or moves ProductId, the split fails.
                    var items = queryResult.Read<int, MediaContentItemData, (int MediaId, MediaContentItemData Row)>((id, row) => (id, row), splitOn: "ProductId").ToList();
                    // The later grids split the same way, at ClassType, DecorationId and
                    // LocationId, so each of those columns must directly follow MediaId.
                    var classTypes = queryResult.Read<int, MediaContentItemClassTypeData, (int MediaId, MediaContentItemClassTypeData Row)>((id, row) => (id, row), splitOn: "ClassType").ToList();
                    var decorations = queryResult.Read<int, MediaContentItemDecorationData, (int MediaId, MediaContentItemDecorationData Row)>((id, row) => (id, row), splitOn: "DecorationId").ToList();
                    var locations = queryResult.Read<int, MediaContentItemLocationData, (int MediaId, MediaContentItemLocationData Row)>((id, row) => (id, row), splitOn: "LocationId").ToList();

                    // All five grids are already lists, so closing the connection here loses no
                    // rows.
                    await con.CloseAsync();
                    con.Dispose();

                    // This check runs only after every grid is read. When the first grid has no
                    // row or holds a null, the result is null rather than an empty array.
                    if (productId == null) { return null; }

                    var mediaContentItems = new List<MediaContentItem>();
                    foreach (var item in items)
                    {
                        var mediaContentItem = mapper.Map<MediaContentItem>(item.Row);
                        // Child rows are linked to each item by a linear scan on MediaId. For
                        // example, class type rows (7,a), (7,b) and (9,c) give media item 7 two
                        // class types. An item with no matching rows gets an empty array.
                        mediaContentItem.ClassTypes = mapper.Map<MediaContentItemClassType[]>(classTypes.Where(e => e.MediaId == item.MediaId).Select(e => e.Row).ToList());
                        mediaContentItem.Decorations = mapper.Map<MediaContentItemDecoration[]>(decorations.Where(e => e.MediaId == item.MediaId).Select(e => e.Row).ToList());
                        mediaContentItem.Locations = mapper.Map<MediaContentItemLocation[]>(locations.Where(e => e.MediaId == item.MediaId).Select(e => e.Row).ToList());
                        mediaContentItems.Add(mediaContentItem);
                    }
                    return mediaContentItems.ToArray();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                // Callers receive a plain Exception whose message holds the original exception's
                // full text, including its type and stack trace. Catching by the original
                // exception type will not match it.
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Lists the product and part ids whose media changed at or after the timestamp; a null
        /// timestamp lists all of them.
        /// </summary>
        public async Task<MediaDateModifiedItem[]> GetMediaDateModified(DateTime? changeTimeStamp)
        {
            try
            {
                var paramList = new DynamicParameters();
                // A null time stamp is sent as a database null.
                paramList.Add("p_ChangeTimeStamp", changeTimeStamp, DbType.DateTime);

                using (var con = new MySqlConnection(dbSettings.GetProductDataServiceConnectionString()))
                {
                    var result = await con.QueryAsync<MediaDateModifiedItemData>(
                                    "PS_GetMediaDateModified",
                                    paramList,
                                    commandTimeout: 0,
                                    commandType: CommandType.StoredProcedure);

                    await con.CloseAsync();
                    con.Dispose();
                    // When the procedure returns no rows, this maps to an empty array.
                    return mapper.Map<MediaDateModifiedItem[]>(result);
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
