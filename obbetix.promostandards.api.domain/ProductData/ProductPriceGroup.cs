/*
 * Data contract grouping price breaks under a name, a currency and a description, with the
 * ProductPrice array written first.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public partial class ProductPriceGroup 
    {
        /// <summary>
        /// Has no initializer, so a group built without prices sends a nil array unless one is
        /// assigned.
        /// </summary>
        [DataMember(Name="ProductPriceArray", Order=0)]
        public ProductPrice[] ProductPriceArray { get; set; }

        [DataMember(Name="groupName", Order=1)]
        public string GroupName { get; set; } = string.Empty;

        [DataMember(Name="currency", Order=2)]
        public string Currency { get; set; } = string.Empty;

        [DataMember(Name="description", Order=3)]
        public string Description { get; set; } = string.Empty;
    }
}
