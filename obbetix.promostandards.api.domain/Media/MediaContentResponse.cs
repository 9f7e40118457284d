using System.ServiceModel;

namespace obbetix.promostandards.api.domain.Media
{
    // PromoStandards MediaService.wsdl version 1.0.0
    // Class: GetMediaContentResponse
    // Request / Response messages for the Media Content service - GetMediaContent operation

    [MessageContract(WrapperNamespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/", WrapperName = "GetMediaContentResponse")]
    public class MediaContentResponse
    {
        /// <summary>
        /// Gets or sets mediaContentArray
        /// </summary>
        [MessageBodyMember]
        public MediaContent[] MediaContentArray { get; set; }

        /// <summary>
        /// Gets or sets errorMessage
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/", Name = "errorMessage")]
        public ErrorMessage ErrorMessage { get; set; }
    }
}
