/*
 * One Item variant by color, size and SKU, with its own last-modified time and an Item
 * back-reference.
 */
using System;

// ReSharper disable once CheckNamespace
namespace obbetix.promostandards.data.domain.Entities.Item
{
    public class ItemDetails
    {
        public Item Item { get; set; }
        public string ItemColor { get; set; }
        public string Sku { get; set; }
        public string Size { get; set; }
        public DateTime ItemLastModified { get; set; }
    }
}
