/*
 * Groups shipment-wide service choices for a UPS request. Most choices are string indicators, and
 * a few are nested option objects such as COD, notifications, label delivery, international forms
 * and restricted articles. No property here has a JsonProperty attribute, so each JSON key comes
 * from the serializer's naming of the C# property.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	/// <summary>
	/// Indicator options are strings.
	/// </summary>
	public class ShipmentServiceOptions
	{
 		public string SaturdayDeliveryIndicator { get; set; }
		public string SaturdayPickupIndicator { get; set; }
		/// <summary>
		/// There are two separate COD slots. This one uses its own COD type, while AccessPointCOD
		/// below holds only a currency code and an amount.
		/// </summary>
		public COD COD { get; set; }
		public CurrencyCodeMonetaryValue AccessPointCOD { get; set; }
		public string DeliverToAddresseeOnlyIndicator { get; set; }
		public string DirectDeliveryOnlyIndicator { get; set; }
		public Notification Notification { get; set; }
		public LabelDelivery LabelDelivery { get; set; }
		public InternationalForms InternationalForms { get; set; }
		public DeliveryConfirmation DeliveryConfirmation { get; set; }
		public string ReturnOfDocumentIndicator { get; set; }
		public string ImportControlIndicator { get; set; }
		public LabelMethod LabelMethod { get; set; }
		public string CommercialInvoiceRemovalIndicator { get; set; }
		public string UPScarbonneutralIndicator { get; set; }
		/// <summary>
		/// This is an array, so more than one pre-alert notification can be attached to a single
		/// shipment.
		/// </summary>
		public PreAlertNotification[] PreAlertNotification { get; set; }
		public string ExchangeForwardIndicator { get; set; }
		public string HoldForPickupIndicator { get; set; }
		public string DropoffAtUPSFacilityIndicator { get; set; }
		public string LiftGateForPickUpIndicator { get; set; }
		public string LiftGateForDeliveryIndicator { get; set; }
		public string SDLShipmentIndicator { get; set; }
		public string EPRAReleaseCode { get; set; }
		public RestrictedArticles RestrictedArticles { get; set; }
		/// <summary>
		/// InsideDelivery and ItemDisposal are plain strings, not named as indicators and not
		/// objects.
		/// </summary>
		public string InsideDelivery { get; set; }
		public string ItemDisposal { get; set; }
	}
}
