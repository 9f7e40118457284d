/*
 * Base contract for one decoration: an id, an optional name, a geometry, three size values and a
 * unit of measure. All are in the SharedObjects namespace and written at Order 0 to 6.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]

    public partial class BaseConfigurationDecorationId 
    {
        [DataMember(Name="decorationId", Order=0)]
        public int DecorationId { get; set; }

        /// <summary>
        /// Has no initializer, so it is null by default and is then left out, unlike the string
        /// fields around it.
        /// </summary>
        [DataMember(Name="decorationName", Order=1, IsRequired = false, EmitDefaultValue = false)]
        public string DecorationName { get; set; }

        [DataMember(Name="decorationGeometry", Order=2)]
        public string DecorationGeometry { get; set; } = string.Empty;

        /// <summary>
        /// Height, width and diameter are all required and always written, so a decoration measured
        /// only by diameter still sends 0 for height and width.
        /// </summary>
        [DataMember(Name="decorationHeight", Order=3, IsRequired = true, EmitDefaultValue = true)]
        public double DecorationHeight { get; set; }

        [DataMember(Name="decorationWidth", Order=4, IsRequired = true, EmitDefaultValue = true)]
        public double DecorationWidth { get; set; }

        [DataMember(Name="decorationDiameter", Order=5, IsRequired = true, EmitDefaultValue = true)]
        public double DecorationDiameter { get; set; }

        [DataMember(Name="decorationUom", Order=6)]
        public string DecorationUom { get; set; } = string.Empty;
    }
}
