/*
 * Data contract for one marketing point: a point type string followed by its copy text, both empty
 * by default and written in that order.
 */
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public partial class ProductMarketingPoint 
    {
        [DataMember(Name="pointType", Order=0)]
        public string PointType { get; set; } = string.Empty;

        [DataMember(Name="pointCopy", Order=1)]
        public string PointCopy { get; set; } = string.Empty;
    }
}
