/*
 * Handling-unit count and value as text, with the unit given as a code and description.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class Unit
	{
		public string Number { get; set; }
		public UpsCodeDescription UnitOfMeasurement { get; set; }
		public string Value { get; set; }
	}
}
