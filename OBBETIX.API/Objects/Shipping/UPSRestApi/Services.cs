/*
 * One service level with its dates, times and transit counts, mapped to camelCase JSON keys.
 * Unlike most types here it uses lowercase-initial keys. Every value, including day counts and
 * indicators, is a string.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class Services
    {
        [JsonProperty("serviceLevel")]
        public string ServiceLevel { get; set; }

        [JsonProperty("serviceLevelDescription")]
        public string ServiceLevelDescription { get; set; }

        /// <summary>
        /// Ship and delivery dates arrive as text, so the caller must parse them before ordering or
        /// doing arithmetic on them.
        /// </summary>
        [JsonProperty("shipDate")]
        public string ShipDate { get; set; }

        [JsonProperty("deliveryDate")]
        public string DeliveryDate { get; set; }

        [JsonProperty("commitTime")]
        public string CommitTime { get; set; }

        [JsonProperty("deliveryTime")]
        public string DeliveryTime { get; set; }

        [JsonProperty("deliveryDayOfWeek")]
        public string DeliveryDayOfWeek { get; set; }

        [JsonProperty("nextDayPickupIndicator")]
        public string NextDayPickupIndicator { get; set; }

        [JsonProperty("saturdayPickupIndicator")]
        public string SaturdayPickupIndicator { get; set; }

        [JsonProperty("saturdayDeliveryDate")]
        public string SaturdayDeliveryDate { get; set; }

        [JsonProperty("saturdayDeliveryTime")]
        public string SaturdayDeliveryTime { get; set; }

        [JsonProperty("serviceRemarksText")]
        public string ServiceRemarksText { get; set; }

        [JsonProperty("guaranteeIndicator")]
        public string GuaranteeIndicator { get; set; }

        /// <summary>
        /// Transit, rest-day, holiday and delay counts are strings too. A value such as "3" must be
        /// parsed before it can be compared numerically.
        /// </summary>
        [JsonProperty("totalTransitDays")]
        public string TotalTransitDays { get; set; }

        [JsonProperty("businessTransitDays")]
        public string BusinessTransitDays { get; set; }

        [JsonProperty("restDaysCount")]
        public string RestDaysCount { get; set; }

        [JsonProperty("holidayCount")]
        public string HolidayCount { get; set; }

        [JsonProperty("delayCount")]
        public string DelayCount { get; set; }

        [JsonProperty("pickupDate")]
        public string PickupDate { get; set; }

        [JsonProperty("pickupTime")]
        public string PickupTime { get; set; }

        /// <summary>
        /// The attribute, not the property name, sets the key "cstccutoffTime". Renaming the
        /// property is harmless, but changing the key breaks the binding.
        /// </summary>
        [JsonProperty("cstccutoffTime")]
        public string CstccutoffTime { get; set; }

        /// <summary>
        /// The lowercase keys "poddate" and "poddays" bind to Poddate and Poddays through these
        /// attributes.
        /// </summary>
        [JsonProperty("poddate")]
        public string Poddate { get; set; }

        [JsonProperty("poddays")]
        public string Poddays { get; set; }
    }
}
