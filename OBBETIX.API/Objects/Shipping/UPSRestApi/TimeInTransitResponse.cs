/*
 * Time-in-transit reply, read from lower-camel keys. It holds validation messages, candidate pick
 * lists for the origin and the destination, and the EMS response block.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class TimeInTransitResponse
	{
		[JsonProperty("validationList")]
		public ValidationList[] ValidationList { get; set; }

		[JsonProperty("destinationPickList")]
		public PickList[] DestinationPickList { get; set; }

		[JsonProperty("originPickList")]
		public PickList[] OriginPickList { get; set; }

		[JsonProperty("emsResponse")]
		public EmsResponse EmsResponse { get; set; }
	}
}
