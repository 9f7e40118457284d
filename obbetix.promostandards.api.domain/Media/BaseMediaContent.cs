using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Media
{
    // PromoStandards MediaService.wsdl version 1.0.0
    // Object: BaseMediaContent

    // DataContract for all Media Content service web messages
    // Version 1.0.0
    // Ref Element: <ns1:BaseMediaContent>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/")]
    public class BaseMediaContent
    {
        /// <summary>
        /// Gets or sets productId
        /// </summary>
        [DataMember(Name = "productId", Order = 0)]
        public string ProductId { get; set; }

        /// <summary>
        /// Gets or sets partId
        /// </summary>
        [DataMember(Name = "partId", Order = 1)]
        public string PartId { get; set; }
    }
}
