/*
 * Same shape as LocationItemData: a numeric location id and its name.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class MediaContentItemLocationData
    {
        public int LocationId { get; set; }
        public string LocationName { get; set; }
    }
}
