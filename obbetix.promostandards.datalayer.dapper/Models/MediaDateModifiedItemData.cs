/*
 * Identifies a product and one of its parts by their string ids only.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class MediaDateModifiedItemData
    {
        public string ProductId { get; set; }
        public string PartId { get; set; }
    }
}
