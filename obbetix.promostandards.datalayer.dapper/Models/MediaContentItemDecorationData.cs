/*
 * Pairs a numeric decoration id with its decoration name.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class MediaContentItemDecorationData
    {
        public int DecorationId { get; set; }
        public string DecorationName { get; set; }
    }
}
