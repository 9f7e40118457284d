/*
 * One handling-unit entry: a quantity stored as a string, a coded type, and dimensions, each under
 * a same-named key.
 */
using System;
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateHandlingUnits
    {
        /// <summary>
        /// Quantity is text, so a count such as 3 is written to JSON as "3".
        /// </summary>
        [JsonProperty("Quantity")]
        public string Quantity { get; set; }

        [JsonProperty("Type")]
        public UpsCodeDescription Type { get; set; }

        [JsonProperty("Dimensions")]
        public Dimensions Dimensions { get; set; }
    }
}
