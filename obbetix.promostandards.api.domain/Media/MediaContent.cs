using obbetix.promostandards.api.domain.Media.BaseMedia;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Media
{
    // PromoStandards MediaService.wsdl version 1.0.0
    // Class: MediaContent
    // DataContract for all Media Content data objects messages
    // Version 1.0.0
    // Ref Element: <ns1:MediaContent>

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/")]
    public class MediaContent : BaseMediaTime
    { }
}
