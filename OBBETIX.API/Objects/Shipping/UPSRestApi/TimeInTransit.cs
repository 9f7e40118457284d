/*
 * Time-in-transit block of a rate reply. It holds the pickup date, the bill-type and
 * documents-only flags, a duty code and a disclaimer, all as text, around a nested service
 * summary.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class TimeInTransit
	{
		/// <summary>
		/// PickupDate is a string, so the date is carried over in whatever format it arrives in.
		/// </summary>
		[JsonProperty("PickupDate")]
		public string PickupDate { get; set; }

		[JsonProperty("DocumentsOnlyIndicator")]
		public string DocumentsOnlyIndicator { get; set; }

		[JsonProperty("PackageBillType")]
		public string PackageBillType { get; set; }

		[JsonProperty("ServiceSummary")]
		public ServiceSummary ServiceSummary { get; set; }

		[JsonProperty("AutoDutyCode")]
		public string AutoDutyCode { get; set; }

		[JsonProperty("Disclaimer")]
		public string Disclaimer { get; set; }
	}
}
