/*
 * Data contract for a category and subcategory pair; both start as empty strings, so each is
 * written even when unset.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public partial class ProductCategory 
    {
        [DataMember(Name="category", Order=0)]
        public string Category { get; set; } = string.Empty;

        [DataMember(Name="subCategory", Order=1)]
        public string SubCategory { get; set; } = string.Empty;
    }
}
