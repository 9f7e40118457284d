/*
 * Asynchronous product data contract with Credentials first on each call: one ProductDataItem for
 * an item code and part, and ProductPartItem sequences chosen by an optional change timestamp, by
 * close-out, or by a product, part and sellable flag.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.api.domain.ProductData;
using obbetix.promostandards.data.domain.Entities.ProductData;
using obbetix.promostandards.data.domain.Entities.PurchaseOrder;
using obbetix.promostandards.data.domain.Entities.Security;

namespace obbetix.promostandards.interfaces.Services
{
    public interface IProductDatasService
    {
        Task<ProductDataItem> GetProduct(Credentials credentials, string itemCode, string part);
        Task<IEnumerable<ProductPartItem>> GetProductDateModified(Credentials credentials, DateTime? changedTimeStamp);
        Task<IEnumerable<ProductPartItem>> GetProductCloseOut(Credentials credentials);
        Task<IEnumerable<ProductPartItem>> GetProductSellable(Credentials credentials, string productId, string partId, bool isSellable);
    }
}
