/*
 * Wraps the single DCISType string used by RateShipmentServiceOptions.DeliveryConfirmation.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateDeliveryConfirmation
    {
        public string DCISType { get; set; }
    }
}
