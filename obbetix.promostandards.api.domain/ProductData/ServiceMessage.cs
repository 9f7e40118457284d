/*
 * Data contract for one status message: a numeric code, a description and a severity enum.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public partial class ServiceMessage 
    {
        /// <summary>
        /// All three members are required, so deserializing a message that lacks any of them fails.
        /// </summary>
        [DataMember(Name="code", Order=0, IsRequired = true) ]
        public int Code { get; set; }

        [DataMember(Name="description", Order=1, IsRequired = true)]
        public string Description { get; set; } = string.Empty;

        [DataMember(Name="severity", Order=2, IsRequired = true)]
        public SeverityTypeEnum Severity { get; set; }
    }
}
