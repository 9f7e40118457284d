using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    /// <summary>
    /// One purchase order with its shipment status. Complete reports whether the whole order has
    /// shipped, and SalesOrderArray breaks it down further.
    /// </summary>
    [DataContract(Name = "OrderShipmentNotification", Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/")]
    public class OrderShipmentNotification
    {
        /// <summary>
        /// Gets or sets purchaseOrderNumber
        /// </summary>
        [DataMember(Name = "purchaseOrderNumber", Order = 0)]
        public string PurchaseOrderNumber { get; set; }

        /// <summary>
        /// Gets or sets complete
        /// </summary>
        [DataMember(Name = "complete", Order = 1)]
        public bool Complete { get; set; }

        /// <summary>
        /// Gets or sets salesOrderArray
        /// </summary>
        [DataMember(Name = "SalesOrderArray", Order = 2, EmitDefaultValue = false)]
        public SalesOrder[] SalesOrderArray { get; set; }
    }
}
