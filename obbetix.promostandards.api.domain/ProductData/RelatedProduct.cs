/*
 * Data contract pointing to another product by product id and part id, with the kind of link given
 * by a RelationTypeEnum value that is written first.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public partial class RelatedProduct 
    {
        [DataMember(Name="relationType", Order=0)]
        public RelationTypeEnum RelationType { get; set; }

        [DataMember(Name="productId", Order=1)]
        public string ProductId { get; set; } = string.Empty;

        [DataMember(Name="partId", Order=2)]
        public string PartId { get; set; } = string.Empty;
    }
}
