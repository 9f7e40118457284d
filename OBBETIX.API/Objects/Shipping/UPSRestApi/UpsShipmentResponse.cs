/*
 * Top-level ship reply, which nests the shipment response under "ShipmentResponse".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsShipmentResponse
	{
		[JsonProperty("ShipmentResponse")]
		public ShipmentResponse ShipmentResponse { get; set; }
	}
}
