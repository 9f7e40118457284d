/*
 * Groups one ShipmentCharge with an account number and an account country code, using default JSON
 * naming.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class PaymentDetails
    {
        public ShipmentCharge ShipmentCharge { get; set; }
        public string AccountNumber { get; set; }
        public string AccountCountryCode { get; set; }
    }
}
