/*
 * Data holder for one available charge: numeric identifier, name, type and free-text description.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class AvailableChargeItemData
    {
        public int ChargeId { get; set; }
        public string ChargeName { get; set; }
        public string ChargeType { get; set; }
        public string ChargeDescription { get; set; }
    }
}
