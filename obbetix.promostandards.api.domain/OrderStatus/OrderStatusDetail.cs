using System;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderStatus
{
    // PromoStandards OrderStatusService.wsdl version 1.0.0
    // Object: OrderStatusDetail

    [DataContract(Name = "OrderStatusDetail", Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/")]
    public class OrderStatusDetail
    {
        /// <summary>
        /// Gets or sets factoryOrderNumber
        /// </summary>
        [DataMember(Name = "factoryOrderNumber", Order = 0, EmitDefaultValue = false)]
        public string FactoryOrderNumber { get; set; }
        /// <summary>
        /// Gets or sets statusID
        /// </summary>
        [DataMember(Name = "statusID", Order = 1, EmitDefaultValue = false)]
        public StatusIDEnum? StatusID { get; set; }
        /// <summary>
        /// Gets or sets statusName
        /// </summary>
        [DataMember(Name = "statusName", Order = 2)]
        public string StatusName { get; set; }
        /// <summary>
        /// Gets or sets expectedShipDate
        /// </summary>
        [DataMember(Name = "expectedShipDate", Order = 3, EmitDefaultValue = false)]
        public DateTime? ExpectedShipDate { get; set; }
        /// <summary>
        /// Gets or sets expectedDeliveryDate
        /// </summary>
        [DataMember(Name = "expectedDeliveryDate", Order = 4, EmitDefaultValue = false)]
        public DateTime? ExpectedDeliveryDate { get; set; }
        /// <summary>
        /// Gets or sets responseToArray
        /// </summary>
        [DataMember(Name = "ResponseToArray", Order = 5, EmitDefaultValue = false)]
        public ResponseToArray ResponseToArray { get; set; }
        /// <summary>
        /// Gets or sets additionalExplanation
        /// </summary>
        [DataMember(Name = "additionalExplanation", Order = 6, EmitDefaultValue = false)]
        public string AdditionalExplanation { get; set; }
        /// <summary>
        /// Gets or sets responseRequired
        /// </summary>
        [DataMember(Name = "responseRequired", Order = 7, EmitDefaultValue = false)]
        public bool? ResponseRequired { get; set; }
        /// <summary>
        /// Gets or sets validTimestamp
        /// </summary>
        [DataMember(Name = "validTimestamp", Order = 8)]
        public DateTime ValidTimestamp { get; set; }
    }
}
