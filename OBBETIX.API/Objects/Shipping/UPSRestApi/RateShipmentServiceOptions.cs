/*
 * Service options attached to a rate request shipment: weekend delivery and pickup, COD, delivery
 * confirmation, pickup and delivery options, restricted articles, import control, return service
 * and many string indicators. None of the fields have JSON attributes.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateShipmentServiceOptions
    {
        public string SaturdayDeliveryIndicator { get; set; }
        public string SaturdayPickupIndicator { get; set; }
        public string SundayDeliveryIndicator { get; set; }
        public string AvailableServicesOption { get; set; }
        /// <summary>
        /// Access point COD is a currency/value pair, while COD below uses its own COD type.
        /// </summary>
        public CurrencyCodeMonetaryValue AccessPointCOD { get; set; }
        public string DeliverToAddresseeOnlyIndicator { get; set; }
        public string DirectDeliveryOnlyIndicator { get; set; }
        public COD COD { get; set; }
        public RateDeliveryConfirmation DeliveryConfirmation { get; set; }
        public string ReturnOfDocumentIndicator { get; set; }
        public string UPScarbonneutralIndicator { get; set; }
        public string CertificateOfOriginIndicator { get; set; }
        public RatePickupOptions PickupOptions { get; set; }
        public RateDeliveryOptions DeliveryOptions { get; set; }
        public RateRestrictedArticles RestrictedArticles { get; set; }
        public string ShipperExportDeclarationIndicator { get; set; }
        public string CommercialInvoiceRemovalIndicator { get; set; }
        public RateImportControl ImportControl { get; set; }
        /// <summary>
        /// ReturnService is referenced by its full name from the data-layer UPS models namespace.
        /// ShipmentRequestShipment uses the same type.
        /// </summary>
        public obbetix.promostandards.datalayer.dapper.Models.UPS.ReturnService ReturnService { get; set; }
        public string SDLShipmentIndicator { get; set; }
        public string EPRAIndicator { get; set; }
        /// <summary>
        /// InsideDelivery is a plain string like the indicators, not a nested object.
        /// </summary>
        public string InsideDelivery { get; set; }
        public string ItemDisposalIndicator { get; set; }
       }
}
