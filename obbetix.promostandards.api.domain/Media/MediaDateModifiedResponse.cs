using System.ServiceModel;

namespace obbetix.promostandards.api.domain.Media
{
    // Class: GetMediaDateModifiedResponse
    // Request / Response messages for the Media Content service - GetMediaDateModified operation

    [MessageContract(WrapperNamespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/", WrapperName = "GetMediaDateModifiedResponse")]
    public class MediaDateModifiedResponse
    {
        /// <summary>
        /// Gets or sets mediaDateModifiedArray
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/", Name = "MediaDateModifiedArray")]
        public MediaDateModified[] MediaDateModifiedArray { get; set; }

        /// <summary>
        /// Gets or sets errorMessage
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/", Name = "errorMessage")]
        public ErrorMessage ErrorMessage { get; set; }
    }
}
