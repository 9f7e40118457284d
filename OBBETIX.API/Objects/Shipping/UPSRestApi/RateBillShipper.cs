/*
 * Holds only the shipper account number, used by RateShipmentCharge.BillShipper.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateBillShipper
    {
        public string AccountNumber { get; set; }
    }
}
