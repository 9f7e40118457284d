/*
 * Reads item and inventory data from SQL Server through two stored procedures. Each method opens
 * its own short-lived connection and reads several result sets in a fixed order.
 * GetItemDetailsAsync builds an Item from size and SKU lists and takes each SKU's color from the
 * SKU text. GetItemInventoryDetails turns optional filter lists into comma-joined parameters. It
 * attaches one item header to every detail row and maps each row to Inventory through AutoMapper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using obbetix.promostandards.data.domain.Entities.Inventory;
using obbetix.promostandards.data.domain.Entities.Item;
using obbetix.promostandards.datalayer.dapper.Models;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;
using AutoMapper;
using Inventory = obbetix.promostandards.data.domain.Entities.Inventory.Inventory;
using Dapper;

namespace obbetix.promostandards.datalayer.dapper.Service
{
    public class InventoryDataService : IInventoryDataService
    {
        private readonly IDbSettings dbSettings;
        private readonly IMapper mapper;
        /// <summary>
        /// Each read of this property creates a new, unopened SqlConnection. Callers take it once
        /// into a using block so that it is disposed. Dapper opens the connection itself.
        /// </summary>
        internal IDbConnection DbConnection => new SqlConnection(dbSettings.GetInventoryServicesConnectionString());
        public InventoryDataService(IMapper mapper, IDbSettings dbSettings)
        {
            this.mapper = mapper;
            this.dbSettings = dbSettings;
        }
        /// <summary>
        /// Runs PSGetItemCodeFilters, which must return three result sets in this order: a presence
        /// check, sizes, then SKUs. Returns null when the first set has no rows.
        /// </summary>
        public async Task<Item> GetItemDetailsAsync(string itemCode)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@ItemCode", itemCode);
            using (IDbConnection conn = DbConnection)
            {
                using (SqlMapper.GridReader multi = await conn.QueryMultipleAsync("PSGetItemCodeFilters", parameters, commandTimeout: 60, commandType: CommandType.StoredProcedure))
                {
                    // Only whether the first set has rows matters, and its values are discarded.
                    // The GridReader is strictly sequential, so this set must be read before sizes
                    // and SKUs.
                    if (!multi.Read<string>(buffered: true).ToList().Any())
                    {
                        conn.Close();
                        return null;
                    }
                    var sizeList = multi.Read<string>(buffered: true).ToList();
                    var skuList = multi.Read<string>(buffered: true).ToList();
                    var it = new Item
                    {
                        ItemCode = itemCode,
                        SizeList = sizeList,
                        ItemDetails = new List<ItemDetails>()
                    };

                    var details = new List<ItemDetails>();
                    foreach (var sku in skuList)
                    {
                        var itemDetails = new ItemDetails
                        {
                            Sku = sku,
                            ItemColor = sku.Split('-')[1].TrimEnd()
                        };
                        details.Add(itemDetails);
                    }

                    it.ItemDetails = details.AsEnumerable();

                    return it;
                }
            }
        }
        public async Task<IEnumerable<Inventory>> GetItemInventoryDetails(string itemCode)
        {
            return await GetItemInventoryDetails(itemCode, null, null, null);
        }

        public async Task<IEnumerable<Inventory>> GetItemInventoryDetails(string itemCode, List<string> colors, List<string> skus, List<string> sizes)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@ItemCode", itemCode);
            // Each filter is sent as one comma-joined string, so ["Red","Blue"] becomes
            // "Red,Blue". A null or empty list leaves its parameter out entirely.
            if (colors != null && colors.Any())
            {
                parameters.Add("@Color", string.Join(",", colors));
            }

            if (skus != null && skus.Any())
            {
                parameters.Add("@SKU", string.Join(",", skus));
            }

            if (sizes != null && sizes.Any())
            {
                parameters.Add("@Size", string.Join(",", sizes));
            }

            using (IDbConnection conn = DbConnection)
            {
                using (var multi = await conn.QueryMultipleAsync("PSGetItemCodeINV", parameters, commandTimeout: 60, commandType: CommandType.StoredProcedure))
                {
                    // The first result set is the item header. If there is no header row, the
                    // method returns null instead of an empty list.
                    var item = multi.ReadFirstOrDefault<ItemMaster>();
                    if (item == null)
                    {
                        return null;
                    }
                    var inventories = new List<Inventory>();
                    var details = multi.Read<ItemDetail>(buffered: true).ToList();
                    foreach (var detail in details)
                    {

                        // Every detail row shares the same ItemMaster instance, and it is set
                        // before mapping so the mapper sees it.
                        detail.Item = item;
                        // A null Size becomes an empty string before mapping.
                        if (string.IsNullOrEmpty(detail.Size))
                        {
                            detail.Size = string.Empty;
                        }
                        try
                        {
                            var mapped = mapper.Map<Inventory>(detail);
                            inventories.Add(mapped);
                        }
                        catch (Exception e)
                        {
                            // A mapping failure is written to the console and rethrown with its
                            // original stack. One bad row aborts the whole call.
                            Console.WriteLine(e);
                            throw;
                        }
                    }

                    return inventories;
                }
            }
        }
    }
}
