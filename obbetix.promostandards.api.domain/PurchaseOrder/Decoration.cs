/*
 * Links a decoration name and id to its required Artwork block, in Order 0 to 2.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="Decoration")]
    public class Decoration 
    {
        [System.Runtime.Serialization.DataMember(Name = "decorationName", Order = 0, IsRequired = false, EmitDefaultValue = true)]
        public string DecorationName { get; set; }

        /// <summary>
        /// Deserialization fails when the Artwork element is absent, while decorationName and
        /// decorationId may be left out, with an omitted id reading as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Artwork", Order = 1, IsRequired = true)]
        public Artwork Artwork { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "decorationId", Order = 2, IsRequired = false, EmitDefaultValue = true)]
        public int DecorationId { get; set; }
    }
}
