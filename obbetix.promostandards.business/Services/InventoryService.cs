/*
 * Serves inventory lookups under a scheme where codes carry an "A" prefix. Incoming item codes
 * have their first character stripped before they reach IInventoryDataService, and every product
 * id, item code and sku on the way out gets "A" put in front. Both public methods validate the
 * credentials against the Inventory entry before their try blocks, so a validation failure reaches
 * the caller unchanged. Inside the try, a GeneralException is rethrown as is and any other
 * exception is wrapped. Empty results become GeneralException 600 or 630. The entities the data
 * service returns are changed in place and handed back.
 */
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.business.Helpers;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;
using obbetix.promostandards.interfaces.Services;
using System.Threading.Tasks;
using obbetix.promostandards.data.domain.Entities.Item;
using obbetix.promostandards.data.domain.Entities.Inventory;
using System.Collections.Generic;
using System;
using System.Linq;

namespace obbetix.promostandards.business.Services
{
    public class InventoryService : IInventoryService
    {
        IAWSCredentialDataService credentialsDataService;
        IInventoryDataService inventoryDataService;
        IConfigSettings configSettings;

        public InventoryService(IAWSCredentialDataService credentialsDataService, IInventoryDataService inventoryDataService, IConfigSettings configSettings)
        {
            this.credentialsDataService = credentialsDataService;
            this.inventoryDataService = inventoryDataService;
            this.configSettings = configSettings;
        }
        /// <summary>
        /// Returns the distinct colors, the sizes and the skus of one item. For example, "A123" is
        /// looked up as "123"; a result with ProductId "123" and details colored Red, Blue, Red
        /// with skus "9", "10", "11" comes back as ProductId "A123", Colors Red and Blue, and Skus
        /// "A9", "A10", "A11". Sizes is the item's own SizeList, passed through unchanged.
        /// </summary>
        public async Task<ItemProperties> GetItemFilters(Credentials credentials, string itemCode)
        {
            AWSCredentialHelper customerHelper = new AWSCredentialHelper(credentialsDataService);
            customerHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.Inventory);

            Item itemDetails;
            ItemProperties itemPropertiesResult;
            try
            {
                // The first character is stripped without checking it, so a null or empty code
                // throws here and is wrapped as 999 with the exception's message.
                itemCode = NormalizeProductCode(itemCode);
                // Retreave base item detail
                itemDetails = await inventoryDataService.GetItemDetailsAsync(itemCode);
            }
            catch (GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }

            // This check sits outside the try, so the 600 goes to the caller without being
            // rewrapped.
            if (itemDetails == null)
            {
                throw new GeneralException(600,"Product Id not found");
            }
            // The prefix is written onto the fetched entity itself as well as the result, and the
            // loop below does the same for each detail's Sku.
            itemDetails.ProductId = "A" + itemDetails.ProductId;
            itemDetails.ItemCode = "A"+itemDetails.ItemCode;
            itemPropertiesResult = new ItemProperties { ProductId = itemDetails.ProductId, ItemCode = itemDetails.ItemCode, Colors = new List<string>(), Sizes = itemDetails.SizeList, Skus = new List<string>() };
            foreach (var itemProperty in itemDetails.ItemDetails)
            {
                itemPropertiesResult.Colors.Add(itemProperty.ItemColor);
                itemProperty.Sku = "A" + itemProperty.Sku;
                itemPropertiesResult.Skus.Add(itemProperty.Sku);
            }

            // Only Colors is deduplicated; Skus keep one entry per detail.
            itemPropertiesResult.Colors = new List<string>(itemPropertiesResult.Colors.Distinct());

            return itemPropertiesResult;
        }
        /// <summary>
        /// Returns inventory rows for an "A"-prefixed item code, narrowed by any non-empty filters.
        /// Every code on the rows and on their nested entities is re-prefixed with "A".
        /// </summary>
        public async Task<IEnumerable<Inventory>> GetItemInventoryDetails(Credentials credentials, string itemCode, IEnumerable<string> skuFilter, IEnumerable<string> colorFilter, IEnumerable<string> labelSizeFilter)
        {
            AWSCredentialHelper customerHelper = new AWSCredentialHelper(credentialsDataService);
            customerHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.Inventory);

            IEnumerable<Inventory> items;
            try
            {
                var originalItemCode = itemCode;                

                // The check ignores case, so "a12" passes. Any other first character is reported
                // as 600 with the code as sent. A null itemCode fails on ToUpper and ends in the
                // parameterless GeneralException from the general catch.
                if (!itemCode.ToUpper().StartsWith("A"))
                {
                    throw new GeneralException(600, "Product Id " + originalItemCode + " not found");
                }
                

                // Only the item code and the sku filter lose their first character; color and
                // label size filters reach the data layer unchanged.
                itemCode = itemCode.Substring(1);
                if (skuFilter != null)
                {
                    var newSkuFilter = new List<string>();
                    foreach (var sku in skuFilter)
                    {
                        // Each sku loses its first character without a prefix check, so "A55"
                        // becomes "55". An empty sku throws and leads to the parameterless
                        // GeneralException.
                        var newSku = sku.Substring(1);
                        newSkuFilter.Add(newSku);
                    }
                    skuFilter = newSkuFilter;
                }
                // As soon as one filter has entries, all three are turned into lists on the next
                // line; a null filter beside a non-empty one stays null, which the data layer
                // treats as no filter on that field.
                if (colorFilter != null && colorFilter.Any() || (skuFilter != null && skuFilter.Any() || (labelSizeFilter != null && labelSizeFilter.Any())))
                {
                    items = await inventoryDataService.GetItemInventoryDetails(itemCode, colorFilter?.ToList(), skuFilter?.ToList(), labelSizeFilter?.ToList());                    

                    // With filters, an empty result means no matching part and is reported as 630.
                    // The unfiltered branch below uses 600 with the caller's original code.
                    if (items == null || !items.Any())
                    {
                        throw new GeneralException(630, "Part Id not found");
                    }
                }
                else
                {
                    var connection = configSettings.GetDbConnection();
                    items = await inventoryDataService.GetItemInventoryDetails(itemCode);                    

                    if (items == null || !items.Any())                    
                    {
                        throw new GeneralException(600, "Product Id " + originalItemCode + " not found");
                    }
                }
            }
            catch (GeneralException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new GeneralException();
            }

            // This runs only after a successful lookup and outside the try, so a null ItemDetail,
            // Item or ItemDetails here throws unwrapped.
            foreach (var item in items)
            {

                item.ItemDetail.Item.ItemCode = "A" + item.ItemDetail.Item.ItemCode;
                item.ItemDetail.Item.ProductId = "A" + item.ItemDetail.Item.ProductId;
                item.ItemDetail.Sku = "A" + item.ItemDetail.Sku;

                foreach(var itemDetails in item.ItemDetail.Item.ItemDetails)
                {
                    // Points each detail back at the parent item, whose codes were just prefixed.
                    itemDetails.Item = item.ItemDetail.Item;
                    itemDetails.Sku = "A" + itemDetails.Sku;
                }

                if (item.InventoryItemLocations != null)
                {
                    foreach (var inventoryItem in item.InventoryItemLocations)
                    {
                        // These are set from the parent item's codes, which already carry "A" from
                        // the lines above.
                        inventoryItem.ItemDetail.Item.ItemCode = item.ItemDetail.Item.ItemCode;
                        inventoryItem.ItemDetail.Item.ProductId = item.ItemDetail.Item.ProductId;
                    }
                }
            }
            return items;
        }

        string NormalizeProductCode(string productId)
        {
            // Drops the first character whatever it is, so "A123" becomes "123". Callers must pass
            // a non-null string of at least one character.
            return productId.Substring(1);
        }
    }

}
