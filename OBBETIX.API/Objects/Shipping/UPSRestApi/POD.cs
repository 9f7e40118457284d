/*
 * Holds one string that is read from or written to the JSON key "content".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class POD
    {
        [JsonProperty("content")]
        public string Content { get; set; }
    }
}
