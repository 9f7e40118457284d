/*
 * Pairs a third-party billing account number with a full UpsAddress.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateBillThirdParty
    {
        public string AccountNumber { get; set; }
        public UpsAddress Address { get; set; }
    }
}
