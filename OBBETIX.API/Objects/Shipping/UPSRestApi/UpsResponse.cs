/*
 * Common response header holding a status code and description, any alerts, and the transaction
 * reference. UpsResponseResponse extends it.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsResponse
	{ 
		[JsonProperty("ResponseStatus")]
		public UpsCodeDescription ResponseStatus { get; set; }
		[JsonProperty("Alert")]
		public UpsCodeDescription[] Alert { get; set; }
		[JsonProperty("TransactionReference")]
		public UpsTransactionReference TransactionReference { get; set; }
	}
}
