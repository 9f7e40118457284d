/*
 * Extends BaseConfigurationPartId with the part's price breaks; the serializer writes inherited
 * members first, then PartPriceArray.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class BaseConfigurationPartPriceArray : BaseConfigurationPartId
    {
        [DataMember(Name = "PartPriceArray", Order = 1)]
        public PartPrice[] PartPriceArray { get; set; }
        
    }
}
