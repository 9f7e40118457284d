/*
 * Holds a pickup-by date as text, named pickupByDate in JSON.
 */
using Newtonsoft.Json;

namespace obbetix.promostandards.datalayer.dapper.Models.UPS
{
    public class AccessPointInformation
    {
        [JsonProperty("pickupByDate")]
        public string PickupByDate { get; set; }
    }
}
