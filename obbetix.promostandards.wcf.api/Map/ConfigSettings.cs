/*
 * Reads host lists, flags, the payment URL and a Base64-encoded connection string from the
 * application's config file, and takes the host name from the current HTTP request.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web;
using obbetix.promostandards.interfaces.Infrastructure;
using NETCore.Encrypt;

namespace obbetix.promostandards.wcf.api.Map
{
    public class ConfigSettings : IConfigSettings
    {
        public List<string> GetDorlenoDomains()
        {
            // Splits on commas without trimming, so "a, b" yields "a" and " b"; a missing key
            // makes Split throw.
            return ConfigurationManager.AppSettings["DMHosts"].Split(',').ToList();
        }

        public List<string> GetObbetixPromoDomains()
        {
            
            return ConfigurationManager.AppSettings["ObbetixPromoHosts"].Split(',').ToList();
        }

        public bool UseDefaultDomain()
        {
            // A missing key gives false, because Convert.ToBoolean returns false for a null
            // string.
            return Convert.ToBoolean(ConfigurationManager.AppSettings["UseDefaultDomain"]);
        }

        public string GetDbConnection()
        {
            var encryptdata = ConfigurationManager.ConnectionStrings["ObbetixConnection"]
                    .ConnectionString;

            // The stored string is Base64 text, decoded here as ASCII.
            return EncryptProvider.Base64Decrypt(encryptdata, Encoding.ASCII);
        }


        public string Host()
        {
            // HttpContext.Current is null outside a request.
            return HttpContext.Current.Request.Url.Host;
        }

        public string GetPaymentUrl()
        {
            return ConfigurationManager.AppSettings["PaymentURL"];
        }
    }
}
