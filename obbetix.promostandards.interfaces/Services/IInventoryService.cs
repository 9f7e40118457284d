/*
 * Inventory service contract that takes the partner's Credentials on each call. Its filters come
 * in the order SKU, color, label size, which differs from the data overload's colors, skus, sizes
 * order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.data.domain.Entities.Inventory;
using obbetix.promostandards.data.domain.Entities.Item;
using obbetix.promostandards.data.domain.Entities.Security;

namespace obbetix.promostandards.interfaces.Services
{
    public interface IInventoryService
    {
        Task<ItemProperties> GetItemFilters(Credentials credentials, string itemCode);
        Task<IEnumerable<Inventory>> GetItemInventoryDetails(Credentials credentials, string itemCode, IEnumerable<string> skuFilter, IEnumerable<string> colorFilter, IEnumerable<string> labelSizeFilter);
    }
}
