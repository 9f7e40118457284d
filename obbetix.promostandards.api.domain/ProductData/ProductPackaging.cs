/*
 * Data contract for one packaging option: a default flag, type, description and quantity, then
 * three dimensions with a unit enum and a weight with a unit enum, all in the service namespace.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public partial class ProductPackaging 
    {
        [DataMember(Name="default", Order=0)]
        public bool Default { get; set; }

        [DataMember(Name="packageType", Order=1)]
        public string PackageType { get; set; } = string.Empty;

        [DataMember(Name="description", Order=2)]
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Quantity and the measurements are decimals, so values keep exact base-10 digits; none
        /// sets EmitDefaultValue false, so 0 is written rather than omitted.
        /// </summary>
        [DataMember(Name="quantity", Order=3)]
        public decimal Quantity { get; set; }

        [DataMember(Name="dimensionUom", Order=4)]
        public DimensionUomEnum DimensionUom { get; set; }

        [DataMember(Name="depth", Order=5)]
        public decimal Depth { get; set; }

        [DataMember(Name="height", Order=6)]
        public decimal Height { get; set; }

        [DataMember(Name="width", Order=7)]
        public decimal Width { get; set; }

        [DataMember(Name="weightUom", Order=8)]
        public WeightUomEnum WeightUom { get; set; }

        [DataMember(Name="weight", Order=9)]
        public decimal Weight { get; set; }
    }
}
