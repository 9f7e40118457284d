/*
 * Data contract holding a part id and its description in the SharedObjects namespace.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public partial class BaseConfigurationPartId 
    {
        [DataMember(Name = "partId", Order = 0)]
        public string PartId { get; set; } = string.Empty;

        /// <summary>
        /// Has no initializer, so an unset description is null and is written as nil, while PartId
        /// starts as an empty string.
        /// </summary>
        [DataMember(Name="partDescription", Order=1)]
        public string PartDescription { get; set; }
    }
}
