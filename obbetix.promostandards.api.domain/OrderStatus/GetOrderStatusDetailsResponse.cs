using System.ServiceModel;

namespace obbetix.promostandards.api.domain.OrderStatus
{
    // PromoStandards OrderStatusService.wsdl version 1.0.0
    // Response Object: GetOrderStatusDetailsResponse

    [MessageContract(WrapperName = "GetOrderStatusDetailsResponse", WrapperNamespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/")]
    public class GetOrderStatusDetailsResponse
    {
        /// <summary>
        /// Gets or sets orderStatusArray
        /// </summary>
        [MessageBodyMember(Name = "OrderStatusArray", Order = 0)]
        public OrderStatus[] OrderStatusArray { get; set; }
        /// <summary>
        /// Gets or sets errorMessage
        /// </summary>
        [MessageBodyMember(Name = "errorMessage", Order = 1)]
        public string ErrorMessage { get; set; }
    }
}
