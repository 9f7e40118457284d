/*
 * Carries only a shipment id, under the lower-camel key "shipmentId".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsPayload
	{
		[JsonProperty("shipmentId")]
		public string ShipmentId { get; set; }
	}
}
