/*
 * Adds nothing to BaseDecorationMethod. GetDecorationColorsResponse returns one as its body.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class DecorationColors : BaseDecorationMethod
    {
    }
}
