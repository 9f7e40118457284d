/*
 * UpsAddress plus a residential flag. It is the base class of RateAlternateDeliveryAddress.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateUpsAddress: UpsAddress
    {
        public string ResidentialIndicator { get; set; }
    }
}
