/*
 * Reads the inventory sync URL and its API key from appSettings on each call; a missing key
 * returns null instead of throwing.
 */
using System.Configuration;

namespace obbetix.promostandards.wcf.api.Helpers
{
    public class GPInvSettings : obbetix.promostandards.interfaces.Infrastructure.IGPInvSettings
    {
        public string GetGpInventorySyncUrl()
        {
            return ConfigurationManager.AppSettings["GPInvSyncURL"];
        }

        public string GetGpInventorySyncApiKey()
        {
            return ConfigurationManager.AppSettings["ApiKeyGPInvSync"];
        }
    }
}
