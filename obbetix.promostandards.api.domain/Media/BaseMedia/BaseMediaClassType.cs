using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Media.BaseMedia
{
    // PromoStandards MediaService.wsdl version 1.0.0
    // Object: BaseMediaClassType

    // DataContract for all Media Content Content data objects messages
    // Version 1.0.0
    // Ref Element: <ns1:BaseMediaClassType>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/MediaService/1.0.0/")]
    public class BaseMediaClassType : BaseMediaType
    {
        /// <summary>
        /// Gets or sets classTypeArray
        /// </summary>
        [DataMember(Name = "ClassTypeArray", Order = 4)]
        public ClassType[] ClassTypeArray { get; set; }

        /// <summary>
        /// Gets or sets fileSize
        /// </summary>
        [DataMember(Name = "fileSize", Order = 5)]
        public double FileSize { get; set; }

        /// <summary>
        /// Gets or sets width
        /// </summary>
        [DataMember(Name = "width", Order = 6)]
        public int Width { get; set; }

        /// <summary>
        /// Gets or sets height
        /// </summary>
        [DataMember(Name = "height", Order = 7)]
        public int Height { get; set; }

        /// <summary>
        /// Gets or sets dpi
        /// </summary>
        [DataMember(Name = "dpi", Order = 8)]
        public int Dpi { get; set; }

        /// <summary>
        /// Gets or sets color
        /// </summary>
        [DataMember(Name = "color", Order = 9, IsRequired = false, EmitDefaultValue = false)]
        public string Color { get; set; }

        /// <summary>
        /// Gets or sets decorationArray
        /// </summary>
        [DataMember(Name = "DecorationArray", Order = 10)]
        public Decoration[] DecorationArray { get; set; }

        /// <summary>
        /// Gets or sets locationArray
        /// </summary>
        [DataMember(Name = "LocationArray", Order = 11)]
        public Location[] LocationArray { get; set; }

        /// <summary>
        /// Gets or sets description
        /// </summary>
        [DataMember(Name = "description", Order = 12, IsRequired = false, EmitDefaultValue = false)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets singlePart
        /// </summary>
        [DataMember(Name = "singlePart", Order = 13)]
        public bool SinglePart { get; set; }
    }
}
