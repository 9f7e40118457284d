using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Media.BaseMedia
{
    // PromoStandards MediaService.wsdl version 1.0.0
    // Object: BaseUrl

    // DataContract for all Media Content Content data objects messages
    // Version 1.0.0
    // Ref Element: <ns1:BaseUrl>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/")]
    public class BaseUrl : BaseMediaContent
    {
        /// <summary>
        /// Gets or sets url
        /// </summary>
        [DataMember(Name = "url", Order = 2)]
        public string Url { get; set; }
    }
}
