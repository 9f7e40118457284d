/*
 * Adds nothing to BaseConfigurationDecorationIncluded. BaseConfigurationPart.LocationArray holds
 * these.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class Location : BaseConfigurationDecorationIncluded
    {
    }
}
