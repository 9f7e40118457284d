/*
 * Adds nothing to BasePartPrice but names the contract PartPrice explicitly in the 1.0.0
 * namespace.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/", Name = "PartPrice")]
    public class PartPrice : BasePartPrice
    {
    }
}
