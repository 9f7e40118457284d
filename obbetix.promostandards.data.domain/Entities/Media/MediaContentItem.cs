/*
 * Describes one media file for a product or part: its URL, media type and single-part flag, plus
 * arrays of related class types, decorations and locations.
 */
namespace obbetix.promostandards.data.domain.Entities.Media
{
    public class MediaContentItem
    {
        public string ProductId { get; set; }

        public string PartId { get; set; }

        public string Url { get; set; }

        public string MediaType { get; set; }

        public bool SinglePart { get; set; }

        public MediaContentItemClassType[] ClassTypes { get; set; }

        public MediaContentItemDecoration[] Decorations { get; set; }

        public MediaContentItemLocation[] Locations { get; set; }
    }
}
