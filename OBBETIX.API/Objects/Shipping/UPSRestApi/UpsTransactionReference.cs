/*
 * Holds only the CustomerContext string of a transaction reference.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class UpsTransactionReference
    {
        [Newtonsoft.Json.JsonProperty("CustomerContext")]
        public string CustomerContext { get; set; }
    }
}
