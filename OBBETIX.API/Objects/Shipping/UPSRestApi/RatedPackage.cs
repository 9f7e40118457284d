/*
 * The per-package result of a rate reply. It holds base, transportation, service-option and total
 * charges as currency/value pairs, plus weights, accessorials, itemized and negotiated charges,
 * simple-rate data and modifiers, each bound to a same-named JSON key.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RatedPackage
    {
        [JsonProperty("BaseServiceCharge")]
        public CurrencyCodeMonetaryValue BaseServiceCharge { get; set; }

        [JsonProperty("TransportationCharges")]
        public CurrencyCodeMonetaryValue TransportationCharges { get; set; }

        [JsonProperty("ServiceOptionsCharges")]
        public CurrencyCodeMonetaryValue ServiceOptionsCharges { get; set; }

        [JsonProperty("TotalCharges")]
        public CurrencyCodeMonetaryValue TotalCharges { get; set; }

        /// <summary>
        /// Weight is raw text, while BillingWeight below is a structured PackageWeight.
        /// </summary>
        [JsonProperty("Weight")]
        public string Weight { get; set; }

        [JsonProperty("BillingWeight")]
        public PackageWeight BillingWeight { get; set; }

        /// <summary>
        /// The array properties stay null when their key is absent from the reply, so check them
        /// before iterating.
        /// </summary>
        [JsonProperty("Accessorial")]
        public RateAccessorial[] Accessorial { get; set; }

        [JsonProperty("ItemizedCharges")]
        public UpsItemizedCharges[] ItemizedCharges { get; set; }

        [JsonProperty("NegotiatedCharges")]
        public UpsNegotiatedCharges NegotiatedCharges { get; set; }

        [JsonProperty("SimpleRate")]
        public SimpleRate SimpleRate { get; set; }

        [JsonProperty("RateModifier")]
        public RateModifier[] RateModifier { get; set; }
    }
}
