/*
 * One stock row: how much of one item detail is available at one inventory location, as a decimal
 * quantity.
 */
using obbetix.promostandards.data.domain.Entities.Item;

// ReSharper disable once CheckNamespace
namespace obbetix.promostandards.data.domain.Entities.Inventory
{
    public class InventoryItem
    {
        public ItemDetails ItemDetail { get; set; }

        public InventoryLocation InventoryLocation { get; set; }

        public decimal QuantityAvailable { get; set; }
    }
}
