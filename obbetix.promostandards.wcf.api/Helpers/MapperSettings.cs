/*
 * Reads the RequiredOnly app setting as a flag. A missing key gives false, "true" or "false" parse
 * in any case, and other text throws FormatException.
 */
using obbetix.promostandards.interfaces.Infrastructure;
using System;
using System.Configuration;

namespace obbetix.promostandards.wcf.api.Helpers
{
    public class MapperSettings : IMapperSettings
    {
        public bool ShowRequiredFieldsOnly()
        {
            return Convert.ToBoolean(ConfigurationManager.AppSettings["RequiredOnly"]);
        }
    }
}
