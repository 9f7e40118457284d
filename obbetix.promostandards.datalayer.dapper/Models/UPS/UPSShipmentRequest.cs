/*
 * Wraps a ShipmentRequest so that it serializes as a JSON object under a single ShipmentRequest
 * key.
 */
using OBBETIX.API.Objects.Shipping.UPSRestApi;
using Newtonsoft.Json;

namespace obbetix.promostandards.datalayer.dapper.Models.UPS
{
    public class UPSShipmentRequest
    {
        [JsonProperty("ShipmentRequest")]
        public ShipmentRequest ShipmentRequest { get; set; }
    }
}
