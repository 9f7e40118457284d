using System;
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.Media
{
    // PromoStandards MediaService.wsdl version 1.0.0
    // Class: GetMediaDateModifiedRequest
    // Request / Response messages for the Media Content service - GetMediaDateModified operation

    [MessageContract(WrapperNamespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/", WrapperName = "GetMediaDateModifiedRequest")]
    public class MediaDateModifiedRequest
    {
        /// <summary>
        /// Gets or sets wsVersion
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/", Name = "wsVersion", Order = 0)]
        public string WsVersion { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets id
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/", Name = "id", Order = 1)]
        public string Id { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets password
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/", Name = "password", Order = 2)]
        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets cultureName
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/", Name = "cultureName", Order = 3)]
        public string CultureName { get; set; } = "en-US";

        /// <summary>
        /// Gets or sets changeTimeStamp
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/", Name = "changeTimeStamp", Order = 4)]
        public DateTime ChangeTimeStamp { get; set; }
    }
}
