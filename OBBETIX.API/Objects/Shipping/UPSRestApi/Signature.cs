/*
 * Holds a signature image as a string under the lower-case JSON key "image".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class Signature
	{
		[JsonProperty("image")]
		public  string Image { get; set; }
	}
}
