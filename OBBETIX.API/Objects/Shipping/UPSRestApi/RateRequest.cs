/*
 * The top-level rate request body, which carries only the RateRequestShipment.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateRequest
    {
        public RateRequestShipment Shipment { get; set; }
    }
}
