/*
 * Pairs one vendor account with its usable services; the repository deserializes responses into
 * it.
 */
using System.Collections.Generic;

namespace obbetix.promostandards.credentials.Model
{
    public class VendorAccountService
    {
        public VendorAccount VendorAccounts { get; set; }

        public List<VendorService> VendorServices { get; set; }
    }
}
