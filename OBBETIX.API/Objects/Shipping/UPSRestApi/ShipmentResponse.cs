/*
 * The shipment reply: a UpsResponse status under "Response" and UpsShipmentResults under
 * "ShipmentResults".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ShipmentResponse
    {
        [JsonProperty("Response")]
        public UpsResponse Response { get; set; }

        [JsonProperty("ShipmentResults")]
        public UpsShipmentResults ShipmentResults { get; set; }
    }
}
