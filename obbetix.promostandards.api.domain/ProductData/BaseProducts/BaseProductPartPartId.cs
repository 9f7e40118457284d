/*
 * Root of the product part chain; its partId at Order 0 is written before every member a derived
 * class adds.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace obbetix.promostandards.api.domain.ProductData.BaseProducts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace ="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public partial class BaseProductPartPartId
    {

        [DataMember(Name = "partId", Order = 0)]
        public string PartId { get; set; } = string.Empty;
    }
}
