/*
 * One tax line, made of a type and its amount, with the amount kept as unparsed text.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class TaxCharges
	{
		[JsonProperty("Type")]
		public string Type { get; set; }

		[JsonProperty("MonetaryValue")]
		public string MonetaryValue { get; set; }
	}
}
