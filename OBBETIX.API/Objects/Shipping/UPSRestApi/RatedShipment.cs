/*
 * One rated option in a rate reply, listed in RateResponse.RatedShipment. It carries the service,
 * alerts, the billing weight and its calculation method, and the charge breakdown: transportation,
 * base, options, taxes, and totals with and without tax. It also holds negotiated charges, FRS
 * data, per-package results, transit time and the scheduled delivery date.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RatedShipment
    {
        [JsonProperty("Disclaimer")]
        public string Disclaimer { get; set; }

        [JsonProperty("Service")]
        public Service Service { get; set; }

        [JsonProperty("RateChart")]
        public string RateChart { get; set; }

        /// <summary>
        /// Alerts come as Code/Description entries, and the property is null when the reply has
        /// none.
        /// </summary>
        [JsonProperty("RatedShipmentAlert")]
        public UpsCodeDescription[] RatedShipmentAlert { get; set; }

        [JsonProperty("BillableWeightCalculationMethod")]
        public string BillableWeightCalculationMethod { get; set; }

        [JsonProperty("RatingMethod")]
        public string RatingMethod { get; set; }

        [JsonProperty("BillingWeight")]
        public PackageWeight BillingWeight { get; set; }

        [JsonProperty("TransportationCharges")]
        public CurrencyCodeMonetaryValue TransportationCharges { get; set; }

        [JsonProperty("BaseServiceCharge")]
        public CurrencyCodeMonetaryValue BaseServiceCharge { get; set; }

        /// <summary>
        /// Shipment-level itemized charges use the Accessorial type, whereas
        /// RatedPackage.ItemizedCharges uses UpsItemizedCharges.
        /// </summary>
        [JsonProperty("ItemizedCharges")]
        public Accessorial[] ItemizedCharges { get; set; }

        [JsonProperty("FRSShipmentData")]
        public FRSShipmentData FRSShipmentData { get; set; }

        [JsonProperty("ServiceOptionsCharges")]
        public CurrencyCodeMonetaryValue ServiceOptionsCharges { get; set; }

        /// <summary>
        /// Taxes arrive as an array of TaxCharges entries, kept apart from the TotalCharges and
        /// TotalChargesWithTaxes values.
        /// </summary>
        [JsonProperty("TaxCharges")]
        public TaxCharges[] TaxCharges { get; set; }

        [JsonProperty("TotalCharges")]
        public CurrencyCodeMonetaryValue TotalCharges { get; set; }

        [JsonProperty("TotalChargesWithTaxes")]
        public CurrencyCodeMonetaryValue TotalChargesWithTaxes { get; set; }

        [JsonProperty("NegotiatedRateCharges")]
        public UpsNegotiatedRateCharges NegotiatedRateCharges { get; set; }

        [JsonProperty("RatedPackage")]
        public RatedPackage[] RatedPackage { get; set; }

        [JsonProperty("TimeInTransit")]
        public TimeInTransit TimeInTransit { get; set; }

        /// <summary>
        /// The scheduled delivery date is a string property, so callers parse it themselves.
        /// </summary>
        [JsonProperty("ScheduledDeliveryDate")]
        public string ScheduledDeliveryDate { get; set; }

        [JsonProperty("RoarRatedIndicator")]
        public string RoarRatedIndicator { get; set; }
    }
}
