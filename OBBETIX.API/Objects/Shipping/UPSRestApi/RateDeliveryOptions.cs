/*
 * Two string indicators: lift gate at delivery, and drop-off at a UPS facility.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateDeliveryOptions
    {
        public string LiftGateAtDeliveryIndicator { get; set; }
        public string DropOffAtUPSFacilityIndicator { get; set; }
    }
}
