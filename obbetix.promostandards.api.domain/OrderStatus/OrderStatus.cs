using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderStatus
{
    // PromoStandards OrderStatusService.wsdl version 1.0.0
    // Object: OrderStatus

    [DataContract(Name = "OrderStatus", Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/")]
    public class OrderStatus
    {
        /// <summary>
        /// Gets or sets purchaseOrderNumber
        /// </summary>
        [DataMember(Name = "purchaseOrderNumber", Order = 0)]
        public string PurchaseOrderNumber { get; set; }

        /// <summary>
        /// Gets or sets orderStatusDetailArray
        /// </summary>
        [DataMember(Name = "OrderStatusDetailArray", Order = 1)]
        public OrderStatusDetail[] OrderStatusDetailArray { get; set; }
    }
}
