/*
 * Data contract for one shipping package: type, description and quantity, then three dimensions
 * with a unit enum and a weight with a unit enum, in the service namespace.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public partial class ShippingPackage 
    {
        /// <summary>
        /// Same layout as ProductPackaging without its default flag, so each Order value here is
        /// one less than that of the matching member there.
        /// </summary>
        [DataMember(Name="packageType", Order=0)]
        public string PackageType { get; set; } = string.Empty;

        [DataMember(Name="description", Order=1)]
        public string Description { get; set; } = string.Empty;

        [DataMember(Name="quantity", Order=2)]
        public decimal Quantity { get; set; }

        [DataMember(Name="dimensionUom", Order=3)]
        public DimensionUomEnum DimensionUom { get; set; }

        [DataMember(Name="depth", Order=4)]
        public decimal Depth { get; set; }

        [DataMember(Name="height", Order=5)]
        public decimal Height { get; set; }

        [DataMember(Name="width", Order=6)]
        public decimal Width { get; set; }

        [DataMember(Name="weightUom", Order=7)]
        public WeightUomEnum WeightUom { get; set; }

        [DataMember(Name="weight", Order=8)]
        public decimal Weight { get; set; }
    }
}
