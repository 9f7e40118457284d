/*
 * Adds a default flag and two lead times after the members of BaseConfigurationDecorationItem,
 * numbered from Order 14.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public partial class BaseConfigurationDecorationDefault : BaseConfigurationDecorationItem
    {

        [DataMember(Name="defaultDecoration", Order=14)]
        public bool DefaultDecoration { get; set; }

        /// <summary>
        /// A lead time of 0 is omitted on output, so a reader cannot tell zero from absent;
        /// RushLeadTime works the same way.
        /// </summary>
        [DataMember(Name="leadTime", Order=15, IsRequired = false, EmitDefaultValue = false)]
        public int LeadTime { get; set; }

        [DataMember(Name = "rushLeadTime", Order = 16, IsRequired = false, EmitDefaultValue = false)]
        public int RushLeadTime { get; set; }
    }
}
