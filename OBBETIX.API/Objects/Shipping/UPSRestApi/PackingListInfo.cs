/*
 * Wraps the array of PackageAssociated entries stored under the JSON key "packageAssociateds".
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class PackingListInfo
    {
        [JsonProperty("packageAssociateds")]
        public PackageAssociated[] PackageAssociateds { get; set; }
    }
}
