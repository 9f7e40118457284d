/*
 * An empty SharedObjects data contract, so an instance serializes as an element with no children.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class BaseConfigurationPartPart
    {

    }
}
