/*
 * Maps a payment record to camelCase JSON keys. Every field is a string except Paid, which the
 * serializer reads and writes as a JSON boolean.
 */
using System;
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class PaymentInformation
    {
        /// <summary>
        /// Amount stays text, so any numeric parsing is left to the caller.
        /// </summary>
        [JsonProperty("amount")]
        public string Amount { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("paid")]
        public bool Paid { get; set; }

        [JsonProperty("paymentMethod")]
        public string PaymentMethod { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
