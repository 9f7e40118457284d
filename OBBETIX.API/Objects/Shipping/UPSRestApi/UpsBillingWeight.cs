/*
 * Billed weight in shipment results, with the unit as a code and description and the weight as
 * text.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsBillingWeight
	{
		[JsonProperty("UnitOfMeasurement")]
		public UpsCodeDescription UnitOfMeasurement { get; set; }

		[JsonProperty("Weight")]
		public string Weight { get; set; }
	}
}
