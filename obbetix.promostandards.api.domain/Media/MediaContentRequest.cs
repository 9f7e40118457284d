using System.ServiceModel;

namespace obbetix.promostandards.api.domain.Media
{
    // PromoStandards MediaService.wsdl version 1.0.0
    // Class: GetMediaContentRequest
    // Request / Response messages for the Media Content service - GetMediaContent operation

    [MessageContract(WrapperNamespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/", WrapperName = "GetMediaContentRequest")]
    public class MediaContentRequest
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
        /// Gets or sets mediaType
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/", Name = "mediaType", Order = 4)]
        public string MediaType { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets productId
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/", Name = "productId", Order = 5)]
        public string ProductId { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets partId
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/", Name = "partId", Order = 6)]
        public string PartId { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets classType
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/", Name = "classType", Order = 7)]
        public int? ClassType { get; set; }
    }
}
