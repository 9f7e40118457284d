using System.Collections.Generic;

namespace obbetix.promostandards.data.domain.Entities.Order
{
    /// <summary>
    /// Shipment notice for a whole order, broken into per-line shipment details.
    /// </summary>
    public class OrderShipment
    {
        public OrderMaster Order { get; set; }

        //Just shows that all the shipments details are completed
        public bool Complete { get; set; }

        public List<OrderShipmentDetail> ShipmentDetails { get; set; }
    }
}
