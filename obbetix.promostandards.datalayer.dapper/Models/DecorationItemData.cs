/*
 * Data holder linking a numeric decoration to a decoration name and a string product identifier.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class DecorationItemData
    {
        public int DecorationId { get; set; }
        public string DecorationName { get; set; }
        public string ProductId { get; set; }
    }
}
