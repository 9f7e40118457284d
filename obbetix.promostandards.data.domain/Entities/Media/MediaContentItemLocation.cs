/*
 * Pairs a numeric location id with its name for media.
 */
namespace obbetix.promostandards.data.domain.Entities.Media
{
    public class MediaContentItemLocation
    {
        public int LocationId { get; set; }

        public string LocationName { get; set; }
    }
}
