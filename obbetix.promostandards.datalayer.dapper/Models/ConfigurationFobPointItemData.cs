/*
 * Data holder pairing a numeric FOB identifier with its postal code.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ConfigurationFobPointItemData
    {
        public int FobId { get; set; }
        public string FobPostalCode { get; set; }
    }
}
