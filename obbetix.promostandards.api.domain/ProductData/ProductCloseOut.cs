using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
	[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
	[System.Runtime.Serialization.DataContractAttribute(Name="ProductCloseOut", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
	public partial class ProductCloseOut : BaseProductCloseOut
    { }
}
