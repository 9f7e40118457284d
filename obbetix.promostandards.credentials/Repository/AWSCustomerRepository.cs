/*
 * Fetches a customer's account and service list from a credential service with an HTTP GET. The
 * injected settings supply the base URL and the per-customer path. It returns the deserialized
 * JSON, or null for any non-OK status.
 */
using obbetix.promostandards.credentials.Model;
using obbetix.promostandards.credentials.Settings;
using System.Net;
using Newtonsoft.Json;
using RestSharp;


namespace obbetix.promostandards.credentials.Repository
{
    public class AWSCustomerRepository
    {
        private readonly IAWSCredentialSettings credentialSettings;
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="_credentialSettings"></param>
        public AWSCustomerRepository(IAWSCredentialSettings _credentialSettings)
        {
            credentialSettings = _credentialSettings;
        }

        /// <summary>
        /// GetAccountService
        /// </summary>
        /// <param name="customerName"></param>
        /// <returns></returns>
        public VendorAccountService GetAccountService(string customerName)
        {
            // A new client is created for each call and disposed when the method returns.
            using var restClient = new RestClient(credentialSettings.GetAWSCredentialURL());
            var restRequest = new RestRequest(credentialSettings.GetAWSCredentialEndpoint(customerName), Method.Get);
            var restResponse = restClient.ExecuteGet(restRequest);
            // Any status other than 200, such as 404 or 500, gives null, which the caller treats
            // as an invalid customer ID.
            if (restResponse.StatusCode == HttpStatusCode.OK)
            {
                // A body of JSON null also deserializes to null, so callers still need a null
                // check.
                return JsonConvert.DeserializeObject<VendorAccountService>(restResponse.Content);
            }
            //User not found.
            return null;
        }
    }
}
