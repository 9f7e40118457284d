/*
 * Identifies a decoration location by link id, id and name, and holds its required array of
 * Decoration entries.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="Location")]
    public class Location 
    {
        /// <summary>
        /// Both ids are ints, so absent ids read as 0, and a zero locationLinkId cannot be told
        /// apart from a missing one.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "locationLinkId", Order = 0,  IsRequired=false, EmitDefaultValue = true)]
        public int LocationLinkId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "locationId", Order = 1,  IsRequired=false, EmitDefaultValue = true)]
        public int LocationId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "locationName", Order = 2,  IsRequired=false, EmitDefaultValue = true)]
        public string LocationName { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "DecorationArray", Order = 3,  IsRequired=true)]
        public Decoration[] DecorationArray { get; set; }
    }
}
