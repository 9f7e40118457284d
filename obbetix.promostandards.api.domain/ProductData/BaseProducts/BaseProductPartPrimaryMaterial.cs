/*
 * Deepest class of the part chain, adding primaryMaterial at Order 5 after the color array; it
 * starts as an empty string and is always written.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData.BaseProducts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace ="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public partial class BaseProductPartPrimaryMaterial : BaseProductPartColorArray
    {
        [DataMember(Name = "primaryMaterial", Order = 5)]
        public string PrimaryMaterial { get; set; } = string.Empty;
    }
}
