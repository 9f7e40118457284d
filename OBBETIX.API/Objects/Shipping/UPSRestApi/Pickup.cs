/*
 * A pickup date and time, both kept as raw strings under the keys "Date" and "Time".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class Pickup
    {
        [JsonProperty("Date")]
        public string Date { get; set; }

        [JsonProperty("Time")]
        public string Time { get; set; }
    }
}
