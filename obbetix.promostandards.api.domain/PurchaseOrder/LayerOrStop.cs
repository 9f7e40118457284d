/*
 * Describes one layer or stop by color, name or number, and description. Each is a required string
 * in that order, and any missing element makes deserialization throw.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="LayerOrStop")]
    public class LayerOrStop 
    {
       [System.Runtime.Serialization.DataMember(Name = "color", Order = 0,  IsRequired=true)]
        public string Color { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "nameOrNumber", Order = 1,  IsRequired=true)]
        public string NameOrNumber { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "description", Order = 2,  IsRequired=true)]
        public string Description { get; set; }
    }
}
