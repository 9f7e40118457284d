/*
 * Data holder for one decoration location: included decoration count, minimum and maximum
 * decorations, and whether it is the default.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ConfigurationLocationItemData
    {
        public int LocationId { get; set; }
        public string LocationName { get; set; }
        public int DecorationsIncluded { get; set; }
        public bool DefaultLocation { get; set; }
        public int MaxDecoration { get; set; }
        public int MinDecoration { get; set; }
    }
}
