/*
 * Defines the SOAP reply for FOB points as a wrapped body holding the FobPoint array plus an
 * ErrorMessage in the SharedObjects namespace. This class does not require either one to be set.
 */
namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    using System.ServiceModel;

    using obbetix.promostandards.api.domain.PricingAndConfiguration;

    [MessageContract(WrapperNamespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class GetFobPointsResponse
    {
        [MessageBodyMember]
        public FobPoint[] FobPointArray { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
        public ErrorMessage ErrorMessage { get; set; }

    }
}
