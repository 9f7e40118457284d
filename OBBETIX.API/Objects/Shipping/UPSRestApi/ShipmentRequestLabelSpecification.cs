/*
 * Label settings: image format, HTTP user agent, stock size, an instruction array and a character
 * set, all without JSON attributes.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ShipmentRequestLabelSpecification
    {
        public LabelImageFormat LabelImageFormat { get; set; }
        public string HTTPUserAgent { get; set; }
        public LabelStockSize LabelStockSize { get; set; }
        public Instruction[] Instruction { get; set; }
        public string CharacterSet { get; set; }
    }
}
