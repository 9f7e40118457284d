/*
 * Extends BaseConfigurationDecoration with included, minimum and maximum decoration counts, a
 * default-location flag and a rank, written after the inherited members at Order 3 to 7.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public partial class BaseConfigurationDecorationIncluded : BaseConfigurationDecoration
    {
        [DataMember(Name="decorationsIncluded", Order=3)]
        public int DecorationsIncluded { get; set; }

        [DataMember(Name="defaultLocation", Order=4)]
        public bool DefaultLocation { get; set; }

        [DataMember(Name="maxDecoration", Order=5)]
        public int MaxDecoration { get; set; }

        [DataMember(Name="minDecoration", Order=6)]
        public int MinDecoration { get; set; }

        /// <summary>
        /// Only this member is marked required here, so a message without locationRank fails to
        /// deserialize while the other four may be absent.
        /// </summary>
        [DataMember(Name = "locationRank", Order = 7, IsRequired = true, EmitDefaultValue = true)]
        public int LocationRank { get; set; }
    }
}
