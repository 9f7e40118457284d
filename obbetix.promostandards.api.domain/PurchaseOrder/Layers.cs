/*
 * Names a color system and lists its LayerOrStop entries. Both members are required, and each
 * entry in the array carries three required members of its own.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace = "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name = "Layers")]
    public class Layers 
    {
        [System.Runtime.Serialization.DataMember(Name = "colorSystem", Order = 0, IsRequired = true)]
        public string ColorSystem { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "LayerOrStopArray", Order = 1, IsRequired = true)]
        public LayerOrStop[] LayerOrStopArray { get; set; }
    }
}
