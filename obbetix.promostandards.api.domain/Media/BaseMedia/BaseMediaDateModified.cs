using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Media.BaseMedia
{
    // PromoStandards MediaService.wsdl version 1.0.0
    // Object: BaseMediaDateModified

    // DataContract for all Media Content Content data objects messages
    // Version 1.0.0
    // Ref Element: <ns1:BaseMediaDateModified>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/")]

    public class BaseMediaDateModified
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
