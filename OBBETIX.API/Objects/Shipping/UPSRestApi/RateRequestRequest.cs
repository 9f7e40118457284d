/*
 * Request envelope data: a request string, a sub-version and a transaction reference, with no JSON
 * attributes.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateRequestRequest
    {
        public string Request { get; set; }
        public string SubVersion { get; set; }
        public TransactionReference TransactionReference { get; set; }
    }
}
