/*
 * Describes artwork size with a required useMaxLocationDimensions flag and a required geometry
 * string, then optional width, height, diameter and unit of measure.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="Dimensions")]
    public class Dimensions 
    {
        [System.Runtime.Serialization.DataMember(Name = "useMaxLocationDimensions", Order = 0,  IsRequired=true)]
        public bool UseMaxLocationDimensions { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "geometry", Order = 1,  IsRequired=true)]
        public string Geometry { get; set; }

        /// <summary>
        /// Width, height and diameter are decimals that read as 0 when absent and are always
        /// written, so an unset size goes out as 0 rather than being left out.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "width", Order = 2,  IsRequired=false, EmitDefaultValue = true)]
        public decimal Width { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "height", Order = 3,  IsRequired=false, EmitDefaultValue = true)]
        public decimal Height { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "diameter", Order = 4,  IsRequired=false, EmitDefaultValue = true)]
        public decimal Diameter { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "uom", Order = 5,  IsRequired=false, EmitDefaultValue = true)]
        public string Uom { get; set; }
    }
}
