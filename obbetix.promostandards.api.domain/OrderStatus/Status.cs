/*
 * Data contract pairing a numeric status id with its name.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderStatus
{
    [DataContract(Name = "Status", Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/")]
    public class Status
    {
        [DataMember(Name="id")]
        public int Id { get; set; }

        /// <summary>
        /// Set to empty rather than null when a Status is created in code.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; } = string.Empty;
    }
}
