/*
 * Adds alert detail entries to the shared response header fields.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsResponseResponse : UpsResponse
	{
		[JsonProperty("AlertDetail")]
		public AlertDetail[] AlertDetail { get; set; }
	}
}
