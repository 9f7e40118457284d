/*
 * Describes one piece of decoration artwork as a SharedObjects data contract. Its eight optional
 * members are written in Order 0 to 7 and nest the file, dimension, layer and typeset contracts.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="Artwork")]
    public class Artwork 
    {
       [System.Runtime.Serialization.DataMember(Name = "refArtworkId", Order = 0,  IsRequired=false, EmitDefaultValue = true)]
        public string RefArtworkId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "description", Order = 1,  IsRequired=false, EmitDefaultValue = true)]
        public string Description { get; set; }

        /// <summary>
        /// Null arrays and nested objects are still written, as nil elements, because
        /// EmitDefaultValue is true on every member here.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ArtworkFileArray", Order = 2,  IsRequired=false, EmitDefaultValue = true)]
        public ArtworkFile[] ArtworkFileArray { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "Dimensions", Order = 3,  IsRequired=false, EmitDefaultValue = true)]
        public Dimensions Dimensions { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "instructions", Order = 4,  IsRequired=false, EmitDefaultValue = true)]
        public string Instructions { get; set; }

        /// <summary>
        /// Layers and Dimensions have required members of their own, so a present but incomplete
        /// element still fails to deserialize.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Layers", Order = 5,  IsRequired=false, EmitDefaultValue = true)]
        public Layers Layers { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "TypesetArray", Order = 6,  IsRequired=false, EmitDefaultValue = true)]
        public Typeset[] TypesetArray { get; set; }

        /// <summary>
        /// As a non-nullable int, an absent totalStitchCount reads as 0, so a missing count and an
        /// explicit zero look the same after deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "totalStitchCount", Order = 7,  IsRequired=false, EmitDefaultValue = true)]
        public int TotalStitchCount { get; set; }
    }
}
