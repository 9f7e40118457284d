/*
 * A form returned with a shipment or a package. It carries a code and description, an image with
 * its format, and a form group id and name.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsForm
	{
		[JsonProperty("Code")]
		public string Code { get; set; }

		[JsonProperty("Description")]
		public string Description { get; set; }

		[JsonProperty("Image")]
		public UpsImageReceipt Image { get; set; }

		[JsonProperty("FormGroupId")]
		public string FormGroupId { get; set; }

		[JsonProperty("FormGroupIdName")]
		public string FormGroupIdName { get; set; }
	}
}
