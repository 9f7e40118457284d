/*
 * A summary of one service in a reply: a description-only service, estimated arrival, alerts, and
 * Saturday and Sunday delivery values, each with a disclaimer text.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ServiceSummary
    {
        [JsonProperty("Service")]
        public ResponseService Service { get; set; }

        [JsonProperty("Disclaimer")]
        public string Disclaimer { get; set; }

        [JsonProperty("EstimatedArrival")]
        public EstimatedArrival EstimatedArrival { get; set; }

        /// <summary>
        /// Weekend delivery values are strings, not booleans, and each pairs with the disclaimer
        /// field that follows it.
        /// </summary>
        [JsonProperty("SaturdayDelivery")]
        public string SaturdayDelivery { get; set; }

        [JsonProperty("ServiceSummaryAlert")]
        public UpsCodeDescription[] ServiceSummaryAlert { get; set; }

        [JsonProperty("SaturdayDeliveryDisclaimer")]
        public string SaturdayDeliveryDisclaimer { get; set; }

        [JsonProperty("SundayDelivery")]
        public string SundayDelivery { get; set; }

        [JsonProperty("SundayDeliveryDisclaimer")]
        public string SundayDeliveryDisclaimer { get; set; }
    }
}
