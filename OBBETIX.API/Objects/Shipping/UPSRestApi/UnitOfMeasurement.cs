/*
 * Plain code and description pair for a unit, with no JSON attributes.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UnitOfMeasurement
	{
		public string Code { get; set; }
		public string Description { get; set; }
	}
}
