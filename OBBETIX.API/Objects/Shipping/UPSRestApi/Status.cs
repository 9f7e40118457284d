/*
 * A status entry made of code, description, simplified text, status code and type, all read as
 * strings from lower-camel keys.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class Status
	{
		[JsonProperty("code")]
		public string Code { get; set; }

		[JsonProperty("description")]
		public string Description { get; set; }

		[JsonProperty("simplifiedTextDescription")]
		public string SimplifiedTextDescription { get; set; }

		/// <summary>
		/// StatusCode is a separate field from Code, and neither value is parsed or checked here.
		/// </summary>
		[JsonProperty("statusCode")]
		public string StatusCode { get; set; }

		[JsonProperty("type")]
		public string Type { get; set; }
	}
}
