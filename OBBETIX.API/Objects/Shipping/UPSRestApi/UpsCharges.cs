/*
 * Currency code and amount. The amount stays a string, so it must be parsed before any arithmetic.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsCharges
	{
		[JsonProperty("CurrencyCode")]
		public string CurrencyCode { get; set; }

		[JsonProperty("MonetaryValue")]
		public string MonetaryValue { get; set; }
	}
}
