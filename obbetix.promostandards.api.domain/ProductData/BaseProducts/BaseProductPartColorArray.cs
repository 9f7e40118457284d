/*
 * Adds a color array at Order 4, after the part id, primary color, description and country
 * inherited from BaseProductDescription.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData.BaseProducts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace ="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public partial class BaseProductPartColorArray : BaseProductDescription
    {
        [DataMember(Name = "ColorArray", Order = 4)]
        public Color[] ColorArray { get; set; }
    }
}
