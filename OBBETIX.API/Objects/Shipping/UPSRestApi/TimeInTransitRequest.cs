/*
 * Wraps a time-in-transit body together with version and transaction identifier strings.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class TimeInTransitRequest
	{
		public string Version { get; set; }
		public string TransId { get; set; }
		public string TransactionSrc { get; set; }

		public TimeInTransitBody Body { get; set; }
	}
}
