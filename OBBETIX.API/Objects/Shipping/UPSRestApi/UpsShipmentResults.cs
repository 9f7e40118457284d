/*
 * Results of a ship call. It holds published, negotiated and freight charges, the billing weight
 * and its calculation method, the shipment identification number, and per-package results. It also
 * carries inline images or URLs for labels, receipts, forms and reports. Every key is fixed by a
 * JsonProperty attribute that matches its property name.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsShipmentResults
	{
		[JsonProperty("Disclaimer")]
		public UpsCodeDescription[] Disclaimer { get; set; }

		[JsonProperty("ShipmentCharges")]
		public UpsShipmentCharges ShipmentCharges { get; set; }

		[JsonProperty("NegotiatedRateCharges")]
		public UpsNegotiatedRateCharges NegotiatedRateCharges { get; set; }

		[JsonProperty("FRSShipmentData")]
		public UpsFRSShipmentData FRSShipmentData { get; set; }

		[JsonProperty("RatingMethod")]
		public string RatingMethod { get; set; }

		[JsonProperty("BillableWeightCalculationMethod")]
		public string BillableWeightCalculationMethod { get; set; }

		[JsonProperty("BillingWeight")]
		public UpsBillingWeight BillingWeight { get; set; }

		/// <summary>
		/// This number identifies the whole shipment. Each package's own tracking number is found
		/// in PackageResults.
		/// </summary>
		[JsonProperty("ShipmentIdentificationNumber")]
		public string ShipmentIdentificationNumber { get; set; }

		[JsonProperty("MIDualReturnShipmentKey")]
		public string MIDualReturnShipmentKey { get; set; }

		[JsonProperty("BarCodeImage")]
		public string BarCodeImage { get; set; }

		/// <summary>
		/// An array of per-package results, each with its own tracking number, label and charges.
		/// </summary>
		[JsonProperty("PackageResults")]
		public UpsPackageResults[] PackageResults { get; set; }

		[JsonProperty("ControlLogReceipt")]
		public UpsImageReceipt[] ControlLogReceipt { get; set; }

		[JsonProperty("Form")]
		public UpsForm Form { get; set; }

		/// <summary>
		/// The COD turn-in page and the high-value report each wrap a single image receipt, whereas
		/// Form also carries a code and a group.
		/// </summary>
		[JsonProperty("CODTurnInPage")]
		public UpsImage CODTurnInPage { get; set; }

		[JsonProperty("HighValueReport")]
		public UpsImage HighValueReport { get; set; }

		/// <summary>
		/// The label and receipt can also come as URLs, including local-language variants,
		/// alongside the inline images.
		/// </summary>
		[JsonProperty("LabelURL")]
		public string LabelURL { get; set; }

		[JsonProperty("LocalLanguageLabelURL")]
		public string LocalLanguageLabelURL { get; set; }

		[JsonProperty("ReceiptURL")]
		public string ReceiptURL { get; set; }

		[JsonProperty("LocalLanguageReceiptURL")]
		public string LocalLanguageReceiptURL { get; set; }

		/// <summary>
		/// An array of image strings, unlike the single BarCodeImage string above.
		/// </summary>
		[JsonProperty("DGPaperImage")]
		public string[] DGPaperImage { get; set; }

		[JsonProperty("MasterCartonID")]
		public string MasterCartonID { get; set; }

		[JsonProperty("RoarRatedIndicator")]
		public string RoarRatedIndicator { get; set; }
	}
}
