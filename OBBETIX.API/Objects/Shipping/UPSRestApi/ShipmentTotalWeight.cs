/*
 * Total shipment weight, kept as text and paired with its unit of measurement.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class ShipmentTotalWeight
	{
		public RateUnitOfMeasurement UnitOfMeasurement { get; set; }

		public string Weight { get; set; }
	}
}
