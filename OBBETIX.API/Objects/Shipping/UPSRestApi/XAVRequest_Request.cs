/*
 * Holds the request header for address validation. Its reference uses the TransactionReference
 * type, not the UpsTransactionReference type shown above.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class XAVRequest_Request
    {
        [Newtonsoft.Json.JsonProperty("SubVersion")]
        public string SubVersion { get; set; }

        [Newtonsoft.Json.JsonProperty("RequestOption")]
        public string RequestOption { get; set; }

        [Newtonsoft.Json.JsonProperty("TransactionReference")]
        public TransactionReference TransactionReference { get; set; }
    }
}
