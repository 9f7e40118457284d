/*
 * Describes one service a vendor account may use, matched by name during validation.
 */
namespace obbetix.promostandards.credentials.Model
{
    public class VendorService
    {
        public int ServiceId { get; set; }

        public string ServiceName { get; set; }

        public string ServiceVersion { get; set; }
    }
}
