// ReSharper disable once CheckNamespace
namespace obbetix.promostandards.data.domain.Entities.Inventory
{
    /// <summary>
    /// Identifies a stock location by a string id and a name.
    /// </summary>
    public class InventoryLocation
    {
        public string InventoryLocationId { get; set; }
        public string InventoryLocationName { get; set; }
    }
}
