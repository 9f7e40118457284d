/*
 * Product data contract: one product by item code and part, plus three listings of product and
 * part ids. These are close-outs, parts changed since a required time stamp, and parts by sellable
 * flag.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.data.domain.Entities.ProductData;
using obbetix.promostandards.datalayer.dapper.Models;

namespace obbetix.promostandards.interfaces.Data
{
    public interface IProductDataDataService
    {
        Task<ProductItem> GetProductAsync(string p_itemCode, string p_Part);
        Task<List<ProductPartItem>> GetProductCloseOutAsync();
        Task<List<ProductPartItem>> GetProductDateModifiedAsync(DateTime p_ChangeTimeStamp);
        Task<List<ProductPartItem>> GetProductSellableAsync(string productId, string partId, bool isSellable);
    }
}
