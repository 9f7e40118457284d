using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Media
{
    // Version 1.0.0
    // Ref Element: <ns1:ClassType>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/")]
    public class ClassType
    {
        /// <summary>
        /// Gets or sets classTypeId
        /// </summary>
        [DataMember(Name = "classTypeId", Order = 0)]
        public int ClassTypeId { get; set; }

        /// <summary>
        /// Gets or sets classTypeName
        /// </summary>
        [DataMember(Name = "classTypeName", Order = 0)]
        public string ClassTypeName { get; set; }
    }
}
