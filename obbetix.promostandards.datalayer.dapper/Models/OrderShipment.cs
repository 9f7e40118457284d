/*
 * OrderShipment keys a shipment by purchase order number and order id and adds a Complete flag;
 * OrderShipmentDetail inherits all three and adds the factory order number.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class OrderShipment
    {
        public string PurchaseOrderNumber { get; set; }
        public string OrderID { get; set; }
        public bool Complete { get; set; }
    }

    public class OrderShipmentDetail : OrderShipment
    {
        public string FactoryOrderNumber { get; set; }
    }
}
