/*
 * A Schedule B number and quantity, with an array of units of measurement.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ScheduleB
    {
        public string Number { get; set; }
        public string Quantity { get; set; }
        public UnitOfMeasurement[] UnitOfMeasurement { get; set; }
    }
}
