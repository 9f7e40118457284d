/*
 * Adds nothing to BaseColor and is the element type of BaseDecorationColor.ColorArray.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class Color : BaseColor
    {
    }
}
