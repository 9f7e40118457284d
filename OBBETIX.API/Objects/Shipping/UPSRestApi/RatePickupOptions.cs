/*
 * String flags for lift gate at pickup and for hold for pickup.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RatePickupOptions
    {
        public string LiftGateAtPickupIndicator { get; set; }
        public string HoldForPickupIndicator { get; set; }
    }
}
