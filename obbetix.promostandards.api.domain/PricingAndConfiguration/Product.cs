using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    // Version 1.0.0
    // Ref Element: <ns1:Product>

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class Product : BaseProductId
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Product()
        {

        }
    }
}
