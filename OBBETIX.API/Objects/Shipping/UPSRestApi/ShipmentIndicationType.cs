/*
 * An unannotated Code/Description pair. It is an array in rate requests and a single value in
 * shipment requests.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ShipmentIndicationType
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
