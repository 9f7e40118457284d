/*
 * Holds stock for one item detail: per-location rows plus a total stored on its own, not summed
 * from those rows.
 */
using System.Collections.Generic;
using obbetix.promostandards.data.domain.Entities.Item;

// ReSharper disable once CheckNamespace
namespace obbetix.promostandards.data.domain.Entities.Inventory
{
    public  class Inventory
    {
        public ItemDetails ItemDetail { get; set; }

        public List<InventoryItem> InventoryItemLocations { get; set; }

        public decimal TotalQuantityAvailable { get; set; }
    }
}
