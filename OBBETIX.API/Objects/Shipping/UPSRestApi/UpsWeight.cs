/*
 * Pairs a unit of measurement with a weight, and keeps both as strings.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class UpsWeight
    {
        [Newtonsoft.Json.JsonProperty("unitOfMeasurement")]
        public string UnitOfMeasurement { get; set; }

        [Newtonsoft.Json.JsonProperty("weight")]
        public string Weight { get; set; }
    }
}
