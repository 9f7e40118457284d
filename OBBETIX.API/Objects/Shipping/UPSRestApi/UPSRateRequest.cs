/*
 * Top-level body of a rate call, which nests the rate request under "RateRequest".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UPSRateRequest
	{
		[JsonProperty("RateRequest")]
		public RateRequest RateRequest { get; set; }
	}
}
