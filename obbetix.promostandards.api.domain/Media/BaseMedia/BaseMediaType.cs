using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Media.BaseMedia
{
    // PromoStandards MediaService.wsdl version 1.0.0
    // Object: BaseMediaType

    // DataContract for all Media Content Content data objects messages
    // Version 1.0.0
    // Ref Element: <ns1:BaseMediaType>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/")]
    public class BaseMediaType : BaseUrl
    {
        /// <summary>
        /// Gets or sets mediaType
        /// </summary>
        [DataMember(Name = "mediaType", Order = 3)]
        public string MediaType { get; set; }
    }
}
