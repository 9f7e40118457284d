/*
 * Data contract wrapping one keyword string, written as a keyword element in the SharedObjects
 * namespace.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public partial class ProductKeyword 
    {
        [DataMember(Name="keyword", Order=0)]
        public string Keyword { get; set; } = string.Empty;
    }
}
