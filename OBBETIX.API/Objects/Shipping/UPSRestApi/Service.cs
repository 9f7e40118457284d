/*
 * A service code and description under the keys "Code" and "Description". Rate requests, shipment
 * requests and rated shipments all use it.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class Service
    {
        [JsonProperty("Code")]
        public string Code { get; set; }

        [JsonProperty("Description")]
        public string Description { get; set; }
    }
}
