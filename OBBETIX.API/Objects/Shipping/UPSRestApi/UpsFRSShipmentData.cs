/*
 * Freight rating data within shipment results: transportation charges, the density rate and an
 * array of handling units.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsFRSShipmentData
	{
		[JsonProperty("TransportationCharges")]
		public TransportationCharges TransportationCharges { get; set; }

		[JsonProperty("FreightDensityRate")]
		public FreightDensityRate FreightDensityRate { get; set; }

		[JsonProperty("HandlingUnits")]
		public HandlingUnits[] HandlingUnits { get; set; }
	}
}
