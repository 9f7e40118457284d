using System.Collections.Generic;

namespace obbetix.promostandards.data.domain.Entities.PurchaseOrder
{
    /// <summary>
    /// An order converted from a partner's purchase order: its header and lines.
    /// </summary>
    public class PurchaseOrderObject
    {
        public OrderHeader OrderHeader { get; set; }

        public List<OrderDetails> OrderDetails { get; set; }
    }
}
