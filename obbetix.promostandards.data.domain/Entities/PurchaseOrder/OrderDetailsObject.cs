using System.Collections.Generic;

namespace obbetix.promostandards.data.domain.Entities.PurchaseOrder
{
    /// <summary>
    /// Wraps the order lines so they are serialized under an OrderDetails key.
    /// </summary>
    public class OrderDetailsObject
    {
        public List<OrderDetails> OrderDetails { get; set; }
    }
}
