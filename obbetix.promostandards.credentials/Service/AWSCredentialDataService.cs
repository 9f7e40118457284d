using System;
using obbetix.promostandards.data.domain.Entities;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.credentials.Settings;
using obbetix.promostandards.credentials.Repository;
using System.Linq;

namespace obbetix.promostandards.credentials.Service
{
    public class AWSCredentialDataService : IAWSCredentialDataService
    {
        private readonly IAWSCredentialSettings credentialSettings;
        private readonly AWSCustomerRepository repository;
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="_credentialSettings"></param>
        public AWSCredentialDataService(IAWSCredentialSettings _credentialSettings)
        {
            credentialSettings = _credentialSettings;
            // The repository is created from the same settings rather than injected.
            repository = new AWSCustomerRepository(credentialSettings);
        }

        /// <summary>
        /// ValidateCredentials.
        /// </summary>
        /// <param name="credentials"></param>
        /// <param name="serviceType"></param>
        /// <param name="vendorId"></param>
        /// <returns></returns>
        public int ValidateCredentials(Credentials credentials, PromoStandardServiceEnum serviceType, out string vendorId)
        {
            // vendorId stays empty on every failure return and is set only when 1 is returned.
            vendorId = "";
            var accountService = repository.GetAccountService(credentials.CustomerId);
            if (accountService == null)
            {
                return 100; //ID in password is invalid.
            }
            if (accountService.VendorAccounts == null)
            {
                return 100; //ID in password is invalid.
            }
            // The password is checked before any service lookup, so a wrong password gets 105 and
            // never reveals whether the service exists (104).
            if(!PasswordsMatch(accountService.VendorAccounts.PasswordVendor, credentials.Password))
            {
                return 105; //Password present in header is invalid.
            }
            if (accountService.VendorServices == null)
            {
                return 104; //The specified service is not available for this customer's password.
            }
            //Convert the serviceType to value used in DB. Example orderstatus => Order Status
            var sType = ConvertServiceType(serviceType);
            // Case-insensitive invariant comparison, so "order status" in the data also matches.
            if (!accountService.VendorServices.Any(service => service.ServiceName.Equals(sType, StringComparison.InvariantCultureIgnoreCase)))
            {
                return 104; //The specified service is not available for this customer's password.
            }
            vendorId = accountService.VendorAccounts.VendorId.Trim();
            return 1;
        }

        /// <summary>
        /// Compares two passwords ordinally in time independent of where they differ.
        /// </summary>
        /// <param name="expected"></param>
        /// <param name="actual"></param>
        /// <returns></returns>
        private static bool PasswordsMatch(string expected, string actual)
        {
            // Two nulls count as a match, but a single null never does.
            if (expected == null || actual == null)
            {
                return expected == actual;
            }
            // The length difference seeds diff, so "abc" against "ab" gives 3^2 = 1 and fails even
            // though the shared prefix matches. Positions past actual's end are compared against
            // 0.
            int diff = expected.Length ^ actual.Length;
            // The loop always runs expected.Length times and does not stop at the first mismatch.
            for (int i = 0; i < expected.Length; i++)
            {
                diff |= expected[i] ^ (i < actual.Length ? actual[i] : 0);
            }
            return diff == 0;
        }

        /// <summary>
        /// Convert the serviceType to value used in DB.
        /// </summary>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        string ConvertServiceType(PromoStandardServiceEnum serviceType)
        {
            // Matches on the lowercased enum member name. Members not listed fall through
            // unchanged as their enum name.
            switch (serviceType.ToString().ToLower())
            {
                case "orderstatus":
                    return "Order Status";
                case "ordershipmentnotification":
                    return "Order Shipment Notification";
                case "purchaseorder":
                    return "Purchase Order";
                case "mediacontent":
                    return "Media Content";
                case "productdata":
                    return "Product Data";
                case "productpricingandconfiguration":
                    return "Product Pricing and Configuration";
                default:
                    return serviceType.ToString();
            }
        }

    }
}
