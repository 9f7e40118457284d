/*
 * An empty data contract in the 1.0.0 namespace, so instances carry no data.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class BaseConfigurationPartPrice
    {
         
    }
}
