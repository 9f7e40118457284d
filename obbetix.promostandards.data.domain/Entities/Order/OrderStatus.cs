/*
 * Ties one order master to a list of per-detail status records.
 */
using System.Collections.Generic;

namespace obbetix.promostandards.data.domain.Entities.Order
{
    public class OrderStatus
    {
        public OrderMaster Order { get; set; }

        public List<OrderStatusDetail> OrderStatusDetailsList { get; set; }
    }
}
