/*
 * Holds a payment link's Status and Key strings, without serialization attributes.
 */
namespace obbetix.promostandards.api.domain.Invoice
{
    public class PaymentLinkResponse
    {
        public string Status { get; set; }

        public string Key { get; set; }
    }
}
