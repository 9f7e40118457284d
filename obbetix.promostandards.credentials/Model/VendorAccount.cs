/*
 * Holds one vendor's login record, as deserialized from the credential service response.
 */
namespace obbetix.promostandards.credentials.Model
{
    public class VendorAccount
    {
        public int VendorUserid { get; set; }

        public string VendorId { get; set; }

        public string Username { get; set; }

        public string PasswordVendor { get; set; }

        public string UserEmail { get; set; }
    }
}
