/*
 * Lists the fields a validation rejected, along with their codes, and flags whether the origin or
 * the destination is ambiguous. Both booleans stay false when their keys are absent.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ValidationList
    {
        [Newtonsoft.Json.JsonProperty("invalidFieldList")]
        public string[] InvalidFieldList { get; set; }

        [Newtonsoft.Json.JsonProperty("invalidFieldListCodes")]
        public string[] InvalidFieldListCodes { get; set; }

        [Newtonsoft.Json.JsonProperty("destinationAmbiguous")]
        public bool DestinationAmbiguous { get; set; }

        [Newtonsoft.Json.JsonProperty("originAmbiguous")]
        public bool OriginAmbiguous { get; set; }
    }
}
