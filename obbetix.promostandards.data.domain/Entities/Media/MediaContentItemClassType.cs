/*
 * Pairs a numeric class type code with its name for media.
 */
namespace obbetix.promostandards.data.domain.Entities.Media
{
    public class MediaContentItemClassType
    {
        public int ClassType { get; set; }

        public string ClassName { get; set; }
    }
}
