/*
 * Response message carrying an array of modification records and an array of service messages; no
 * Name is set, so element names come from the property names.
 */
namespace obbetix.promostandards.api.domain.ProductData
{
	[System.ServiceModel.MessageContractAttribute()]
	public partial class GetProductDateModifiedResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
        public ProductDateModified[] ProductDateModifiedArray { get; set; }

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
        public ServiceMessage[] ServiceMessageArray { get; set; }
    }
}
