/*
 * The shipment payload of a rate request, held by RateRequest.Shipment. It combines the parties
 * (shipper, ship-to, ship-from, alternate delivery), payment, service, total weight, a single
 * package, service options and rating options. Several of its types are the Rate-prefixed variants
 * rather than those used by ShipmentRequestShipment.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateRequestShipment
    {
        public string OriginRecordTransactionTimestamp { get; set; }
        public Shipper Shipper { get; set; }
        public ShipTo ShipTo { get; set; }
        public ShipFrom ShipFrom { get; set; }
        public AlternateDeliveryAddress AlternateDeliveryAddress { get; set; }
        /// <summary>
        /// This is an array here, whereas ShipmentRequestShipment holds a single
        /// ShipmentIndicationType.
        /// </summary>
        public ShipmentIndicationType[] ShipmentIndicationType { get; set; }
        public RatePaymentDetails PaymentDetails { get; set; }
        public FRSPaymentInformation FRSPaymentInformation { get; set; }
        public RateFreightShipmentInformation FreightShipmentInformation { get; set; }
        public string GoodsNotInFreeCirculationIndicator { get; set; }
        public Service Service { get; set; }
        /// <summary>
        /// The piece count is sent as a string, not a number.
        /// </summary>
        public string NumOfPieces { get; set; }
        public ShipmentTotalWeight ShipmentTotalWeight { get; set; }
        public string DocumentsOnlyIndicator { get; set; }
        /// <summary>
        /// A single UpsRatePackage, unlike the UpsPackage array on a shipment request.
        /// </summary>
        public UpsRatePackage Package { get; set; }
        public RateShipmentServiceOptions ShipmentServiceOptions { get; set; }
        public ShipmentRatingOptions ShipmentRatingOptions { get; set; }
        public CurrencyCodeMonetaryValue InvoiceLineTotal { get; set; }
        public string RatingMethodRequestedIndicator { get; set; }
        public string TaxInformationIndicator { get; set; }
        public PromotionalDiscountInformation PromotionalDiscountInformation { get; set; }
        public DeliveryTimeInformation DeliveryTimeInformation { get; set; }
        public string MasterCartonIndicator { get; set; }
        public string WWEShipmentIndicator { get; set; }
    }
}
