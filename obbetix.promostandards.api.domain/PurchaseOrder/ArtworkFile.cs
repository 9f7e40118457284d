/*
 * Names one artwork file by its type, location, file name and transport mechanism, all four as
 * required strings in that order.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="ArtworkFile")]
    public class ArtworkFile 
    {
       /// <summary>
       /// IsRequired makes deserialization throw when any of these elements is missing; a nil
       /// element still counts as present.
       /// </summary>
       [System.Runtime.Serialization.DataMember(Name = "artworkType", Order = 0,  IsRequired=true)]
        public string ArtWorkType { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "fileLocation", Order = 1,  IsRequired=true)]
        public string FileLocation { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "fileName", Order = 2,  IsRequired=true)]
        public string FileName { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "transportMechanism", Order = 3,  IsRequired=true)]
        public string TransportMechanism { get; set; }
    }
}
