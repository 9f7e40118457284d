/*
 * Array of negotiated itemized charges for a single package.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsNegotiatedCharges
	{
		[JsonProperty("ItemizedCharges")]
		public UpsItemizedCharges[] ItemizedCharges { get; set; }
	}
}
