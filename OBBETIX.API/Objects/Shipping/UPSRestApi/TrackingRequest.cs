/*
 * Tracking query made of an inquiry number, a locale and transaction identifiers, plus flags that
 * ask for the signature, milestones and proof of delivery.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class TrackingRequest
	{
		[JsonProperty("inquiryNumber")]
		public string InquiryNumber { get; set; }

		[JsonProperty("locale")]
		public string Locale { get; set; }

		/// <summary>
		/// The three return flags are strings rather than bools, so whatever text is set goes out
		/// unchanged.
		/// </summary>
		[JsonProperty("returnSignature")]
		public string ReturnSignature { get; set; }

		[JsonProperty("returnMilestones")]
		public string ReturnMilestones { get; set; }

		[JsonProperty("returnPOD")]
		public string ReturnPOD { get; set; }

		[JsonProperty("transId")]
		public string TransId { get; set; }

		[JsonProperty("transactionSrc")]
		public string TransactionSrc { get; set; }
	}
}
