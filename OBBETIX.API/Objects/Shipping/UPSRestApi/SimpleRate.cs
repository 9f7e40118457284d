/*
 * Code and description pair for a package's simple-rate option, under the keys "Code" and
 * "Description".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class SimpleRate
	{
		[JsonProperty("Code")]
		public string Code { get; set; }

		[JsonProperty("Description")]
		public string Description { get; set; }
	}
}
