/*
 * Pairs a numeric location id with its display name.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class LocationItemData
    {
        public int LocationId { get; set; }
        public string LocationName { get; set; }
    }
}
