/*
 * One itemized charge, made of a code, description, currency, amount and subtype. The amount is
 * text and must be parsed before charges can be summed.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsItemizedCharges
	{
		[JsonProperty("Code")]
		public string Code { get; set; }

		[JsonProperty("Description")]
		public string Description { get; set; }

		[JsonProperty("CurrencyCode")]
		public string CurrencyCode { get; set; }

		[JsonProperty("MonetaryValue")]
		public string MonetaryValue { get; set; }

		[JsonProperty("SubType")]
		public string SubType { get; set; }
	}
}
