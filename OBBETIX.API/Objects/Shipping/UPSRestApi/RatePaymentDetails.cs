/*
 * Rate-side payment: one RateShipmentCharge plus a string flag for split duty and VAT.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RatePaymentDetails
    {
        public RateShipmentCharge ShipmentCharge { get; set; }
        public string SplitDutyVATIndicator { get; set; }
    }
}
