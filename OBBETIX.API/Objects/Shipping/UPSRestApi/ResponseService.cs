/*
 * Holds only a service description. ServiceSummary.Service uses it.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ResponseService
    {
        [JsonProperty("Description")]
        public string Description { get; set; }
    }
}
