/*
 * Maps the snake_case keys of a UPS OAuth token reply onto properties. Every field is a string,
 * including issued_at and expires_in, so callers must parse any number or time themselves.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class UpsTokenResponse
    {
        [Newtonsoft.Json.JsonProperty("access_token")]
        public string Access_Token { get; set; }

        [Newtonsoft.Json.JsonProperty("issued_at")]
        public string Issued_At { get; set; }

        [Newtonsoft.Json.JsonProperty("token_type")]
        public string Token_Type { get; set; }

        [Newtonsoft.Json.JsonProperty("expires_in")]
        public string Expires_In { get; set; }

        [Newtonsoft.Json.JsonProperty("client_id")]
        public string Client_Id { get; set; }

        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }
    }
}
