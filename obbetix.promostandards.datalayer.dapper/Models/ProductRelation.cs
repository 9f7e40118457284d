/*
 * Links a related product and part to a relation type given as text.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ProductRelation
    {
        public string RelationType { get; set; }
        public string ProductId { get; set; }
        public string PartId { get; set; }
    }
}
