/*
 * Holds only a milestone category string, read from the lower-case key "category".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class SubMilestone
	{
		[JsonProperty("category")]
		public string Category { get; set; }
	}
}
