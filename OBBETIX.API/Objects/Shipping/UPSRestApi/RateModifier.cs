/*
 * One rate modifier on a rated package. Its type, description and amount are all strings under
 * matching JSON keys.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateModifier
    {
        [JsonProperty("ModifierType")]
        public string ModifierType { get; set; }

        [JsonProperty("ModifierDesc")]
        public string ModifierDesc { get; set; }

        [JsonProperty("Amount")]
        public string Amount { get; set; }
    }
}
