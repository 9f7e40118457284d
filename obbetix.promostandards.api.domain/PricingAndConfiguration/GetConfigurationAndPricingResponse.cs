/*
 * Defines the SOAP reply for configuration and pricing as a wrapped body with one Configuration
 * plus an ErrorMessage in the SharedObjects namespace. Neither member is required by this class.
 */
namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    using System.ServiceModel;

    using obbetix.promostandards.api.domain.PricingAndConfiguration;

    [MessageContract(WrapperNamespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class GetConfigurationAndPricingResponse
    {
        [MessageBodyMember]
        public Configuration Configuration { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
        public ErrorMessage ErrorMessage { get; set; }
    }

}
