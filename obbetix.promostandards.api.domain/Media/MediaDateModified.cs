using obbetix.promostandards.api.domain.Media.BaseMedia;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Media
{
    // Class: MediaDateModified
    // DataContract for all Media Content data objects messages.
    // Version 1.0.0
    // Ref Element: <ns1:MediaDateModified>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/")]
    public class MediaDateModified : BaseMediaDateModified
    { }
}
