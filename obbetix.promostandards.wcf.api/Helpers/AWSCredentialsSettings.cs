/*
 * Reads the credential service URL and endpoint from appSettings. The endpoint has every
 * "{username}" replaced by the given name, so "a/{username}" with "u1" gives "a/u1".
 */
using obbetix.promostandards.credentials.Settings;
using System;
using System.Configuration;

namespace obbetix.promostandards.wcf.api.Helpers
{
    public class AWSCredentialsSettings: IAWSCredentialSettings
    {
        public string GetAWSCredentialURL()
        {
            return ConfigurationManager.AppSettings["credential_url"];
        }

        public string GetAWSCredentialEndpoint(string userName)
        {
            return ConfigurationManager.AppSettings["credential_endpoint"].Replace("{username}", userName);
        }
    }
}
