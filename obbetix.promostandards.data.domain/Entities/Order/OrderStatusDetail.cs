/*
 * An OrderDetail that also carries a list of status entries.
 */
using System.Collections.Generic;

namespace obbetix.promostandards.data.domain.Entities.Order
{
    public class OrderStatusDetail : OrderDetail
    {
        public List<StatusDetail> StatusDetails { get; set; }
    }
}
