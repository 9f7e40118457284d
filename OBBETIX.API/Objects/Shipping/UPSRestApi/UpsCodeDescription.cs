/*
 * Generic code and description pair, reused for statuses, alerts, units, image formats,
 * disclaimers and accessorials.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsCodeDescription
	{
		[JsonProperty("Code")]
		public string Code { get; set; }

		[JsonProperty("Description")]
		public string Description { get; set; }
	}
}
