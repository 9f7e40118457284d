/*
 * The shipment payload of ShipmentRequest. It holds the description, parties, payment and tax
 * data, freight and dangerous-goods signatory info, service, reference numbers, invoice total,
 * options and packages. It uses the Ups-prefixed party and package types rather than those in
 * RateRequestShipment, and carries no JSON attributes.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ShipmentRequestShipment
    {
        public string Description { get; set; }
        /// <summary>
        /// ReturnService is the data-layer type, referenced by its full name as in
        /// RateShipmentServiceOptions.
        /// </summary>
        public obbetix.promostandards.datalayer.dapper.Models.UPS.ReturnService ReturnService { get; set; }
        public string DocumentsOnlyIndicator { get; set; }
        public UpsShipper Shipper { get; set; }
        public UpsShipTo ShipTo { get; set; }
        public UpsAlternateDeliveryAddress AlternateDeliveryAddress { get; set; }
        public UpsShipFrom ShipFrom { get; set; }
        public UpsPaymentInformation PaymentInformation { get; set; }
        public FRSPaymentInformation FRSPaymentInformation { get; set; }
        public GlobalTaxInformation GlobalTaxInformation { get; set; }
        public FreightShipmentInformation FreightShipmentInformation { get; set; }
        public string GoodsNotInFreeCirculationIndicator { get; set; }
        public PromotionalDiscountInformation PromotionalDiscountInformation { get; set; }
        public DGSignatoryInfo DGSignatoryInfo { get; set; }
        public ShipmentRatingOptions ShipmentRatingOptions { get; set; }
        public string MovementReferenceNumber { get; set; }
        /// <summary>
        /// Reference numbers form an array, and each entry has its own code, value and barcode
        /// flag.
        /// </summary>
        public ReferenceNumber[] ReferenceNumber { get; set; }
        public Service Service { get; set; }
        public InvoiceLineTotal InvoiceLineTotal { get; set; }
        /// <summary>
        /// The piece count is a string, like the other counts and indicators in this class.
        /// </summary>
        public string NumOfPiecesInShipment { get; set; }
        public string USPSEndorsement { get; set; }
        public string MILabelCN22Indicator { get; set; }
        public string SubClassification { get; set; }
        public string CostCenter { get; set; }
        public string PackageID { get; set; }
        public string PackageIDBarcodeIndicator { get; set; }
        public string IrregularIndicator { get; set; }
        /// <summary>
        /// A single entry here, while RateRequestShipment takes an array of them.
        /// </summary>
        public ShipmentIndicationType ShipmentIndicationType { get; set; }
        public string MIDualReturnShipmentKey { get; set; }
        public string MIDualReturnShipmentIndicator { get; set; }
        public string RatingMethodRequestedIndicator { get; set; }
        public string TaxInformationIndicator { get; set; }
        public ShipmentServiceOptions ShipmentServiceOptions { get; set; }
        public string Locale { get; set; }
        public string ShipmentValueThresholdCode { get; set; }
        public string MasterCartonID { get; set; }
        public string MasterCartonIndicator { get; set; }
        /// <summary>
        /// The shipment date is text, not a DateTime, so its format is whatever the caller sets.
        /// </summary>
        public string ShipmentDate { get; set; }
        /// <summary>
        /// Packages are an array of UpsPackage, unlike the single package on a rate request.
        /// </summary>
        public UpsPackage[] Package { get; set; }

    }
}
