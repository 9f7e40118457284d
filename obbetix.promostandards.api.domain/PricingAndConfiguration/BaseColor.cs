/*
 * Data contract for a color: an integer id followed by a name, both in the SharedObjects
 * namespace.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public partial class BaseColor 
    {
        /// <summary>
        /// Order 0 puts this first, and an unset id is written as 0.
        /// </summary>
        [DataMember(Name="colorId", Order=0)]
        public int ColorId { get; set; }

        [DataMember(Name="colorName", Order=1)]
        public string ColorName { get; set; } = string.Empty;
    }
}
