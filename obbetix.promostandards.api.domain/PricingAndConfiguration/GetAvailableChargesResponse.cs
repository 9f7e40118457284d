/*
 * Defines the SOAP reply for available charges as a wrapped body holding the charge array plus an
 * ErrorMessage in the SharedObjects namespace. Nothing here links the two, so either or both may
 * be set.
 */
namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    using System.ServiceModel;

    using obbetix.promostandards.api.domain.PricingAndConfiguration;

    [MessageContract(WrapperNamespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class GetAvailableChargesResponse
    {
        [MessageBodyMember]
        public AvailableCharge[] AvailableChargeArray { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
        public ErrorMessage ErrorMessage { get; set; }

    }
}
