/*
 * Date and time held as two separate strings, neither of which is parsed here.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsDateTime
	{
		[JsonProperty("Date")]
		public string Date { get; set; }

		[JsonProperty("Time")]
		public string Time { get; set; }
	}
}
