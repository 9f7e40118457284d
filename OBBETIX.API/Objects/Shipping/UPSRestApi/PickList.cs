/*
 * A location record mapped to camelCase JSON keys, holding country, region, city, town and postal
 * values as plain strings.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class PickList
    {
        [JsonProperty("countryName")]
        public string CountryName { get; set; }

        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty("stateProvince")]
        public string StateProvince { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("town")]
        public string Town { get; set; }

        [JsonProperty("postalCode")]
        public string PostalCode { get; set; }

        /// <summary>
        /// A low and high postal code pair sits beside the single PostalCode. They are kept as
        /// strings, so leading zeros survive.
        /// </summary>
        [JsonProperty("postalCodeLow")]
        public string PostalCodeLow { get; set; }

        [JsonProperty("postalCodeHigh")]
        public string PostalCodeHigh { get; set; }
    }
}
