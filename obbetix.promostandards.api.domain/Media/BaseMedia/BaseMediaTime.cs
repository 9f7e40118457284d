using System;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Media.BaseMedia
{
    // PromoStandards MediaService.wsdl version 1.0.0
    // Object: BaseMediaTime

    // DataContract for all Media Content Content data objects messages
    // Version 1.0.0
    // Ref Element: <ns1:BaseMediaTime>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/")]
    public class BaseMediaTime : BaseMediaClassType
    {
        /// <summary>
        /// Gets or sets changeTimeStamp
        /// </summary>
        [DataMember(Name = "changeTimeStamp", Order = 14)]
        public DateTime ChangeTimeStamp { get; set; }
    }
}
