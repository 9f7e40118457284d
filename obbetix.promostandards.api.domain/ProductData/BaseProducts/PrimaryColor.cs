/*
 * Wraps a single Color so that it appears as a Color element nested inside the parent's
 * primaryColor element.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData.BaseProducts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace ="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public partial class PrimaryColor 
    {
        [DataMember(Name = "Color", Order = 0)]
        public Color Color { get; set; }
    }
}
