/*
 * Defines the SOAP reply for decoration colors as a wrapped body with one DecorationColors object
 * plus an ErrorMessage in the SharedObjects namespace. Nothing here makes the two exclusive.
 */
namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    using System.ServiceModel;

    using obbetix.promostandards.api.domain.PricingAndConfiguration;

    [MessageContract(WrapperNamespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class GetDecorationColorsResponse
    {
        [MessageBodyMember]
        public DecorationColors DecorationColors { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
        public ErrorMessage ErrorMessage { get; set; }

    }
}
