/*
 * Extends RateUpsAddress, so it keeps all UpsAddress fields and ResidentialIndicator, and adds a
 * PO box flag.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateAlternateDeliveryAddress: RateUpsAddress
    {
        public string POBoxIndicator { get; set; }
    }
}
