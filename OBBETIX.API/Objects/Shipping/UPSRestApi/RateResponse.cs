/*
 * The rate reply: the response status under "Response" and the RatedShipment array read from the
 * "RatedShipment" key.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateResponse
    {
        [JsonProperty("Response")]
        public UpsResponseResponse Response { get; set; }

        [JsonProperty("RatedShipment")]
        public RatedShipment[] RatedShipment { get; set; }
    }
}
