/*
 * Error envelope whose "Response" key holds a list of UPS error items.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UPSErrorResponse
	{
		[JsonProperty("Response")]
		public UpsError Response { get; set; }

	}
}
