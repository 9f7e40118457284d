/*
 * Image data as a string, paired with a format code. It is used for receipts, form images and
 * control logs.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsImageReceipt
	{
		[JsonProperty("ImageFormat")]
		public UpsCodeDescription ImageFormat { get; set; }

		[JsonProperty("GraphicImage")]
		public string GraphicImage { get; set; }
	}
}
