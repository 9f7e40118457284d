/*
 * Data contract tying a location name to a decoration name, with a maximum imprint color count and
 * two boolean flags, written in Order 0 to 4 in the SharedObjects namespace.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public partial class LocationDecoration
    {
        [DataMember(Name="locationName", Order=0)]
        public string LocationName { get; set; } = string.Empty;

        /// <summary>
        /// Written as 0 when unset.
        /// </summary>
        [DataMember(Name="maxImprintColors", Order=1)]
        public int MaxImprintColors { get; set; }

        [DataMember(Name="decorationName", Order=2)]
        public string DecorationName { get; set; } = string.Empty;

        [DataMember(Name="locationDecorationComboDefault", Order=3)]
        public bool LocationDecorationComboDefault { get; set; }

        [DataMember(Name="priceIncludes", Order=4)]
        public bool PriceIncludes { get; set; }
    }
}
