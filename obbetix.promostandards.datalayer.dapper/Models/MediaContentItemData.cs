/*
 * One media entry: the product and part it belongs to, its URL and media type, a SinglePart flag
 * and a decoration name.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class MediaContentItemData
    {
        public string ProductId { get; set; }
        public string PartId { get; set; }
        public string Url { get; set; }
        public string MediaType { get; set; }
        public bool SinglePart { get; set; }
        public string decorationName { get; set; }
    }
}
