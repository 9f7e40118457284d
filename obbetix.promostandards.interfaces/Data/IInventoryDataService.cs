/*
 * Inventory data contract: item details by item code, and inventory rows for an item, either
 * unfiltered or narrowed by lists. The filtered overload takes its lists in the order colors,
 * skus, sizes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.data.domain.Entities.Inventory;
using obbetix.promostandards.data.domain.Entities.Item;
using obbetix.promostandards.datalayer.dapper.Models;
using Inventory = obbetix.promostandards.data.domain.Entities.Inventory.Inventory;

namespace obbetix.promostandards.interfaces.Data
{
    public interface IInventoryDataService
    {
        Task<Item> GetItemDetailsAsync(string itemCode);
        Task<IEnumerable<Inventory>> GetItemInventoryDetails(string itemCode);
        Task<IEnumerable<Inventory>> GetItemInventoryDetails(string itemCode, List<string> colors, List<string> skus, List<string> sizes);
    }
}
