/*
 * A Code/Description pair, used as ImportControl in RateShipmentServiceOptions.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateImportControl
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
