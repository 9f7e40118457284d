/*
 * Data holder for one decoration choice on a product: geometry, unit of measure, whether the
 * decoration is the default, and whether location and method may be substituted for the defaults.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ConfigurationDecorationItemData
    {
        public int DecorationId { get; set; }
        public string DecorationName { get; set; }
        public string ProductId { get; set; }
        public string DecorationGeometry { get; set; }
        public string DecorationUom { get; set; }
        public bool AllowSubForDefaultLocation { get; set; }
        public bool AllowSubForDefaultMethod { get; set; }
        public bool DefaultDecoration { get; set; }
    }
}
