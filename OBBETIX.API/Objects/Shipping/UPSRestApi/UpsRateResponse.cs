/*
 * Top-level rate reply, which nests the rate response under "RateResponse".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsRateResponse
	{
		[JsonProperty("RateResponse")]
		public RateResponse RateResponse { get; set; }
	}
}
