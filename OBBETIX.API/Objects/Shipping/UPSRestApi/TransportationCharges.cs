/*
 * Breakdown of transportation charges. Gross, discount and net amounts are each a
 * currency-and-amount pair, while the discount percentage is plain text.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class TransportationCharges
	{
		[JsonProperty("GrossCharge")]
		public UpsCharges GrossCharge { get; set; }

		[JsonProperty("DiscountAmount")]
		public UpsCharges DiscountAmount { get; set; }

		[JsonProperty("DiscountPercentage")]
		public string DiscountPercentage { get; set; }

		[JsonProperty("NetCharge")]
		public UpsCharges NetCharge { get; set; }
	}
}
