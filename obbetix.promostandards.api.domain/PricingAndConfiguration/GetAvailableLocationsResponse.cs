/*
 * Defines the SOAP reply for available locations as a wrapped body with the location array plus an
 * ErrorMessage in the SharedObjects namespace. Nothing here stops both from being set or both from
 * being null.
 */
namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    using System.ServiceModel;

    using obbetix.promostandards.api.domain.PricingAndConfiguration;

    [MessageContract(WrapperNamespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class GetAvailableLocationsResponse
    {
        [MessageBodyMember]
        public AvailableLocation[] AvailableLocationArray { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
        public ErrorMessage ErrorMessage { get; set; }

    }

}
