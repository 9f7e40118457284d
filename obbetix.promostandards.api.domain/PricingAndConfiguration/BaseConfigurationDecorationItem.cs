/*
 * Adds two optional decoration-unit fields after the members inherited from the base class. Orders
 * 12 and 13 place them last in the XML.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
  [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class BaseConfigurationDecorationItem : BaseConfigurationDecorationAllow
    {
        [DataMember(Name = "decorationUnitsIncludedUom", Order = 12, IsRequired = false, EmitDefaultValue = false)]
        public string DecorationUnitsIncludedUom { get; set; }

        /// <summary>
        /// EmitDefaultValue is false, so a value of 0 leaves the element out of the XML entirely.
        /// </summary>
        [DataMember(Name = "decorationUnitsMax", Order = 13, IsRequired = false, EmitDefaultValue = false)]
        public int DecorationUnitsMax { get; set; }
    }
}
