/*
 * Receipt settings, holding only the receipt image format.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ShipmentRequestReceiptSpecification
    {
        public ImageFormat ImageFormat { get; set; }
    }
}
