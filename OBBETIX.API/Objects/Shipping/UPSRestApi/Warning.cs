/*
 * Holds a warning as a code string and a message string.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class Warning
    {
        [Newtonsoft.Json.JsonProperty("code")]
        public string Code { get; set; }

        [Newtonsoft.Json.JsonProperty("message")]
        public string Message { get; set; }
    }
}
