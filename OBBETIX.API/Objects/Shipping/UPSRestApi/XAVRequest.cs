/*
 * Builds a UPS address-validation request. The fixed JSON keys come from the attributes.
 * MaximumCandidateListSize is sent as a string, and the address to check goes in AddressKeyFormat.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class XAVRequest
    {
        [Newtonsoft.Json.JsonProperty("Request")]
        public XAVRequest_Request Request { get; set; }

        [Newtonsoft.Json.JsonProperty("RegionalRequestIndicator")]
        public string RegionalRequestIndicator { get; set; }

        [Newtonsoft.Json.JsonProperty("MaximumCandidateListSize")]
        public string MaximumCandidateListSize { get; set; }

        [Newtonsoft.Json.JsonProperty("AddressKeyFormat")]
        public AddressKeyFormat AddressKeyFormat { get; set; }
    }
}
