/*
 * A tracked shipment keyed by its inquiry number, with its packages, user relations and warnings
 * under camelCase keys.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class Shipment
    {
        [JsonProperty("inquiryNumber")]
        public string InquiryNumber { get; set; }

        [JsonProperty("package")]
        public UpsTrackingPackage[] Package { get; set; }

        /// <summary>
        /// User relations are plain strings, not coded objects, and may be null when the key is
        /// absent.
        /// </summary>
        [JsonProperty("userRelation")]
        public string[] UserRelation { get; set; }

        [JsonProperty("warning")]
        public Warning[] Warning { get; set; }
    }
}
