/*
 * Entity for one stock variant of an item: color, item codes, size and quantity on hand. It points
 * back to its parent ItemMaster.
 */
using obbetix.promostandards.data.domain.Entities;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ItemDetail : BaseEntity
    {
        public string Item_Color { get; set; }
        public string Item_Code { get; set; }
        public string ItemNmbr { get; set; } 
        public string Size { get; set; }
        public decimal QtyOnHand { get; set; }
        public ItemMaster Item { get; set; }

    }
}
