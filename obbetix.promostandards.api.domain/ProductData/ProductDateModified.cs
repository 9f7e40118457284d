using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Name = "ProductDateModified", Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public partial class ProductDateModified : BaseProductDateModified
    {
    }
}
