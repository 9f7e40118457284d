using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    /// <summary>
    /// A sales order under a purchase order, holding the shipment locations that fulfil it.
    /// salesOrderNumber defaults to an empty string, so a new instance writes an empty element
    /// rather than a null one.
    /// </summary>
    [DataContract(Name = "SalesOrder", Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/")]
    public class SalesOrder
    {
        /// <summary>
        /// Gets or sets salesOrderNumber
        /// </summary>
        [DataMember(Name = "salesOrderNumber", Order = 0)]
        public string SalesOrderNumber { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets complete
        /// </summary>
        [DataMember(Name = "complete", Order = 1)]
        public bool Complete { get; set; }

        /// <summary>
        /// Gets or sets shipmentLocationArray
        /// </summary>
        [DataMember(Name = "ShipmentLocationArray", Order = 2)]
        public ShipmentLocation[] ShipmentLocationArray { get; set; }
    }
}
