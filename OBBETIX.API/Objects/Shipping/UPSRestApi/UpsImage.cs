/*
 * Wraps one image receipt under "Image". Shipment results use it for the COD turn-in page and the
 * high-value report.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsImage
	{
		[JsonProperty("Image")]
		public UpsImageReceipt Image { get; set; }
	}
}
