/*
 * Starts the decoration-colors chain with the color list. BaseDecorationProduct and
 * BaseDecorationMethod add their members after it.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class BaseDecorationColor
    {

        [DataMember(Name = "ColorArray", Order = 0)]
        public Color[] ColorArray { get; set; }
    }
}
