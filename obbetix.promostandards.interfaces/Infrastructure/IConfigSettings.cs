/*
 * Configuration values: two domain lists, a default-domain switch, a database connection string, a
 * host and a payment URL.
 */
using System.Collections.Generic;
using System;

namespace obbetix.promostandards.interfaces.Infrastructure
{
    public interface IConfigSettings
    {
        List<string> GetDorlenoDomains();
        List<string> GetObbetixPromoDomains();
        bool UseDefaultDomain();
        string GetDbConnection();
        string Host();
        string GetPaymentUrl();
    }
}
