/*
 * A reference code and value plus a barcode indicator string, all unannotated.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ReferenceNumber
    {
        public string BarCodeIndicator { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
