/*
 * Decoration color options for one product location: PMS match and full-color flags, a color array
 * and decoration items.
 */
namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    public class DecorationColorItem
    {
        public string ProductId { get; set; }

        public string LocationId { get; set; }

        public bool PMSMatch { get; set; }

        public bool FullColor { get; set; }

        public ColorItem[] ColorArray { get; set; }

        public DecorationItem[] DecorationItems { get; set; }
    }
}
