/*
 * String flags for negotiated, FRS, rate chart, TPFC negotiated and user-level discount rating.
 * Both rate and shipment requests use this type.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ShipmentRatingOptions
    {
        public string NegotiatedRatesIndicator { get; set; }
        public string FRSShipmentIndicator { get; set; }
        public string RateChartIndicator { get; set; }
        public string TPFCNegotiatedRatesIndicator { get; set; }
        public string UserLevelDiscountIndicator { get; set; }
    }
}
