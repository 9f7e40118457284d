using System.ServiceModel;

namespace obbetix.promostandards.api.domain.OrderStatus
{
    /// <summary>
    /// Request message for the order status types call. Members are written in Order sequence:
    /// wsVersion, then id, then password. All three are body members placed in the
    /// OrderStatusService 1.0.0 namespace.
    /// </summary>
    [MessageContract]
    public class GetOrderStatusTypesRequest
    {
        /// <summary>
        /// Gets or sets password
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/", Name = "password", Order = 2)]
        public string Password { get; set; }


        /// <summary>
        /// Gets or sets wsVersion
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/", Name = "wsVersion", Order = 0)]
        public string WsVersion { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets id
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/", Name = "id", Order = 1)]
        public string Id { get; set; } = string.Empty;

    }
}
