/*
 * Adds the postal code as the fourth FOB member, after fobId, fobCity and fobState inherited from
 * the two base classes.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
  [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class BaseFobPostalCode: BaseFobCity
    {
        [DataMember(Name = "fobPostalCode", Order = 3)]
        public string FobPostalCode { get; set; } = string.Empty;
    }
}
