/*
 * Groups the packages shipped between one from address and one to address for an order detail,
 * with a completion flag.
 */
using System.Collections.Generic;
using obbetix.promostandards.data.domain.Entities.Shared;

namespace obbetix.promostandards.data.domain.Entities.Order
{
    public class OrderShipmentLocation
    {
        public bool Complete { get; set; }

        public OrderDetail OrderDetail { get; set; }

        public ToAddress ToAddress { get; set; }

        public FromAddress FromAddress { get; set; }

        public List<OrderShipmentPackage> Packages { get; set; }
    }
}
