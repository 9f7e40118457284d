/*
 * Adds substitution flags, a quantity, an optional charge array and an included-units count to
 * BaseConfigurationDecorationId. These members are written after the inherited ones, with Order
 * continuing from 7, and they take this class's namespace rather than the base's SharedObjects
 * namespace.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public partial class BaseConfigurationDecorationAllow : BaseConfigurationDecorationId
    {

        [DataMember(Name="allowSubForDefaultLocation", Order=7)]
        public bool AllowSubForDefaultLocation { get; set; }

        [DataMember(Name="allowSubForDefaultMethod", Order=8)]
        public bool AllowSubForDefaultMethod { get; set; }

        /// <summary>
        /// IsRequired means a message without this element fails to deserialize, and 0 is still
        /// written.
        /// </summary>
        [DataMember(Name="itemPartQuantityLTM", Order=9, IsRequired = true, EmitDefaultValue = true)]
        public int ItemPartQuantityLTM { get; set; }

        /// <summary>
        /// With EmitDefaultValue false, a null array is left out entirely instead of being written
        /// as nil.
        /// </summary>
        [DataMember(Name= "ChargeArray", Order=10, IsRequired =false, EmitDefaultValue = false)]
        public Charge[] ChargeArray { get; set; }

        [DataMember(Name="decorationUnitsIncluded", Order=11, IsRequired =true, EmitDefaultValue = true)]
        public int DecorationUnitsIncluded { get; set; }
    }
}
