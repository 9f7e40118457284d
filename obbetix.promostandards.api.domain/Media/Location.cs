using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Media
{
    // PromoStandards MediaService.wsdl version 1.0.0
    // Ref Element: <ns1:Location>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/")]
    public class Location
    {
        /// <summary>
        /// Gets or sets locationId
        /// </summary>
        [DataMember(Name = "locationId", Order = 0)]
        public int LocationId { get; set; }

        /// <summary>
        /// Gets or sets locationName
        /// </summary>
        [DataMember(Name = "locationName", Order = 0)]
        public string LocationName { get; set; }
    }
}
