using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    /// <summary>
    /// One shipped line item. It identifies the part in both supplier and distributor terms and
    /// ties it back to a purchase order line.
    /// </summary>
    [DataContract(Name = "Item", Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/")]
    public class Item
    {
        /// <summary>
        /// Gets or sets supplierProductId
        /// </summary>
        [DataMember(Name = "supplierProductId", Order = 0)]
        public string SupplierProductId { get; set; }

        /// <summary>
        /// Gets or sets supplierPartId
        /// </summary>
        [DataMember(Name = "supplierPartId", Order = 1)]
        public string SupplierPartId { get; set; }

        /// <summary>
        /// Gets or sets distributorProductId
        /// </summary>
        [DataMember(Name = "distributorProductId", Order = 2)]
        public string DistributorProductId { get; set; }

        /// <summary>
        /// Gets or sets distributorPartId
        /// </summary>
        [DataMember(Name = "distributorPartId", Order = 3)]
        public string DistributorPartId { get; set; }

        /// <summary>
        /// Gets or sets purchaseOrderLineNumber
        /// </summary>
        [DataMember(Name = "purchaseOrderLineNumber", Order = 4)]
        public string PurchaseOrderLineNumber { get; set; }

        /// <summary>
        /// Gets or sets quantity
        /// </summary>
        [DataMember(Name = "quantity", Order = 5)]
        public decimal? Quantity { get; set; }
    }
}
