/*
 * Pairs a numeric media class type with its name.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class MediaContentItemClassTypeData
    {
        public int ClassType { get; set; }
        public string ClassName { get; set; }
    }
}
