/*
 * Data holder for one configurable part: description, group number, whether that group is
 * required, group description, and an integer ratio.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ConfigurationPartItemData
    {
        public string PartId { get; set; }
        public string PartDescription { get; set; }
        public int PartGroup { get; set; }
        public bool PartGroupRequired { get; set; }
        public string PartGroupDescription { get; set; }
        public int Ratio { get; set; }
    }
}
