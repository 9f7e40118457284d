/*
 * Pairs a numeric decoration id with its name for media.
 */
namespace obbetix.promostandards.data.domain.Entities.Media
{
    public class MediaContentItemDecoration
    {
        public int DecorationId { get; set; }

        public string DecorationName { get; set; }
    }
}
