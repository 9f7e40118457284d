/*
 * Outer wrapper that nests TrackResponse under the key "trackResponse".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class TrackingResponse
	{
		[JsonProperty("trackResponse")]
		public TrackResponse TrackResponse { get; set; }
	}
}
