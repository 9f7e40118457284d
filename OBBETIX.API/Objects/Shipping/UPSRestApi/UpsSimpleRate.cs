/*
 * Carries a single rate code under the fixed JSON key Code.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class UpsSimpleRate
    {
        [Newtonsoft.Json.JsonProperty("Code")]
        public string Code { get; set; }
    }
}
