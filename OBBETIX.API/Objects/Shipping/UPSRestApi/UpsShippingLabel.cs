/*
 * Holds the label pieces returned for a shipment. Every image and barcode field is kept as a raw
 * string, or an array of strings, exactly as received. The JsonProperty names repeat the property
 * names, which keeps the JSON keys fixed if a naming strategy is applied.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class UpsShippingLabel
    {
        [Newtonsoft.Json.JsonProperty("ImageFormat")]
        public UpsCodeDescription ImageFormat { get; set; }

        [Newtonsoft.Json.JsonProperty("GraphicImage")]
        public string GraphicImage { get; set; }

        [Newtonsoft.Json.JsonProperty("GraphicImagePart")]
        public string[] GraphicImagePart { get; set; }

        [Newtonsoft.Json.JsonProperty("InternationalSignatureGraphicImage")]
        public string InternationalSignatureGraphicImage { get; set; }

        [Newtonsoft.Json.JsonProperty("HTMLImage")]
        public string HTMLImage { get; set; }

        [Newtonsoft.Json.JsonProperty("PDF417")]
        public string PDF417 { get; set; }
    }
}
