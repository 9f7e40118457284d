using System.Collections.Generic;

namespace obbetix.promostandards.data.domain.Entities.Order
{
    /// <summary>
    /// Links one order line to its order and the locations it ships to.
    /// </summary>
    public class OrderShipmentDetail
    {
        public OrderDetail OrderDetail { get; set; }

        public OrderMaster OrderMaster { get; set; }

        public List<OrderShipmentLocation> Locations { get; set; }

        //Just shows that all the shipments details are completed
        public bool Complete { get; set; }
    }
}
