/*
 * Holds the array of tracked shipments under the lower-case key "shipment".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class TrackResponse
	{
		[JsonProperty("shipment")]
		public Shipment[] Shipment { get; set; }
	}
}
