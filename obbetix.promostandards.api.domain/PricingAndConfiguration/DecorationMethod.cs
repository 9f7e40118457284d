/*
 * Adds nothing to BaseDecorationMethodId and is the element type of
 * BaseDecorationMethod.DecorationMethodArray.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class DecorationMethod : BaseDecorationMethodId
    {
    }
}
