/*
 * Describes one part group. A new instance starts as group 1 with an empty description and
 * DefaultPart false, and these members follow the base class's members on the wire.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public partial class BaseConfigurationPartGroup : BaseConfigurationPartPriceArray
    {
        [DataMember(Name = "partGroup", Order = 1)]
        public int PartGroup { get; set; } = 1;

        /// <summary>
        /// The default of an int? is null, so null drops the element but 0 is still written.
        /// </summary>
        [DataMember(Name="nextPartGroup", Order=2, IsRequired = false, EmitDefaultValue = false)]
        public int? NextPartGroup { get; set; }

        [DataMember(Name="partGroupRequired", Order=3)]
        public bool PartGroupRequired { get; set; }

        [DataMember(Name="partGroupDescription", Order=4)]
        public string PartGroupDescription { get; set; } = string.Empty;

        [DataMember(Name = "ratio", Order = 5)]
        public double Ratio { get; set; }

        /// <summary>
        /// IsRequired makes reading fail when defaultPart is absent. A null value is still written,
        /// as a nil element.
        /// </summary>
        [DataMember(Name="defaultPart", Order=6, IsRequired = true, EmitDefaultValue = true)]
        public bool? DefaultPart { get; set; } = false;
    }
}
