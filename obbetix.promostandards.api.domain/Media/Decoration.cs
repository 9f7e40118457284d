using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Media
{
    // PromoStandards MediaService.wsdl version 1.0.0

    // Version 1.0.0
    // Ref Element: <ns1:Decoration>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/")]
    public class Decoration
    {
        /// <summary>
        /// Gets or sets decorationId
        /// </summary>
        [DataMember(Name = "decorationId", Order = 0)]
        public int DecorationId { get; set; }

        /// <summary>
        /// Gets or sets decorationName
        /// </summary>
        [DataMember(Name = "decorationName", Order = 0)]
        public string DecorationName { get; set; }
    }
}
