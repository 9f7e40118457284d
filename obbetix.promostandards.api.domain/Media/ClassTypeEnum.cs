/*
 * Media classes with explicit numbers in bands 1000–1014, 2000–2001, 3000 and 4000–4005.
 * Reordering the members leaves the stored numbers unchanged, and a new member needs an unused
 * value. Zero matches no member.
 */
namespace obbetix.promostandards.api.domain.Media
{
    public enum ClassTypeEnum
    {
        Unspecified = 1000,
        Blank = 1001,
        Decorated = 1002,
        Alternate = 1003,
        Swatch = 1004,
        Custom = 1005,

        Primary = 1006,
        Front = 1007,
        Rear = 1008,
        Right = 1009,
        Left = 1010,
        Top = 1011,
        Bottom = 1012,
        Inside = 1013,
        Outside = 1014,

        Standard = 2000,
        High = 2001,

        Podcast = 3000,

        Specs = 4000,
        ProductSafety = 4001,
        Facts = 4002,
        Compliance = 4003,
        ArtTemplate = 4004,
        Marketing = 4005
    }
}
