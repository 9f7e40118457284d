/*
 * Receives an address-validation reply. Each of the three indicators is read as a string, not a
 * bool. Candidate is an array of proposed addresses and is null when its key is absent.
 * AddressClassification reuses the same code and description type as the label image format.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class XAVResponse
    {
        [Newtonsoft.Json.JsonProperty("Response")]
        public UpsResponse Response { get; set; }

        [Newtonsoft.Json.JsonProperty("ValidAddressIndicator")]
        public string ValidAddressIndicator { get; set; }

        [Newtonsoft.Json.JsonProperty("AmbiguousAddressIndicator")]
        public string AmbiguousAddressIndicator { get; set; }

        [Newtonsoft.Json.JsonProperty("NoCandidatesIndicator")]
        public string NoCandidatesIndicator { get; set; }

        [Newtonsoft.Json.JsonProperty("AddressClassification")]
        public UpsCodeDescription AddressClassification { get; set; }

        [Newtonsoft.Json.JsonProperty("Candidate")]
        public Candidate[] Candidate { get; set; }
    }
}
