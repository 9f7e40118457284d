/*
 * A message with code, severity and description. The Order values put them on the wire as code,
 * description, severity, not in declaration order.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Inventory
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class ServiceMessage
    {
        [DataMember(Name = "code", Order = 0)]
        public int Code { get; set; }

        [DataMember(Name = "severity", Order = 2)]
        public SeverityTypeEnum Severity { get; set; }

        /// <summary>
        /// The empty default means an unset description serializes as empty text rather than null.
        /// </summary>
        [DataMember(Name = "description", Order = 1)]
        public string Description { get; set; } = string.Empty;
    }
}
