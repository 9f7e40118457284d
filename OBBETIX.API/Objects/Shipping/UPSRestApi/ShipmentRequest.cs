/*
 * The top-level shipment request: the request envelope, the shipment, and the label and receipt
 * specifications.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ShipmentRequest
    {
        /// <summary>
        /// The envelope type is referenced by its full name from the data-layer UPS models
        /// namespace.
        /// </summary>
        public obbetix.promostandards.datalayer.dapper.Models.UPS.UpsShipmentRequestRequest Request { get; set; }
        public ShipmentRequestShipment Shipment { get; set; }
        public ShipmentRequestLabelSpecification LabelSpecification { get; set; }
        public ShipmentRequestReceiptSpecification ReceiptSpecification { get; set; }
    }
}
