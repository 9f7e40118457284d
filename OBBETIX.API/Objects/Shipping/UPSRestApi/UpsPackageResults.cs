/*
 * Result for one package from a shipment call. It carries the tracking number, base and option
 * charges, the label and receipt, postal reference numbers, accessorials, simple-rate and form
 * data, and itemized and negotiated charges.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsPackageResults
	{
		[JsonProperty("TrackingNumber")]
		public string TrackingNumber { get; set; }

		[JsonProperty("RateModifier")]
		public RateModifier RateModifier { get; set; }

		[JsonProperty("BaseServiceCharge")]
		public UpsCharges BaseServiceCharge { get; set; }

		[JsonProperty("ServiceOptionsCharges")]
		public UpsCharges ServiceOptionsCharges { get; set; }

		[JsonProperty("ShippingLabel")]
		public UpsShippingLabel ShippingLabel { get; set; }

		/// <summary>
		/// The receipt uses the shared image-receipt type, while the label above uses its own label
		/// type.
		/// </summary>
		[JsonProperty("ShippingReceipt")]
		public UpsImageReceipt ShippingReceipt { get; set; }

		[JsonProperty("USPSPICNumber")]
		public string USPSPICNumber { get; set; }

		[JsonProperty("CN22Number")]
		public string CN22Number { get; set; }

		[JsonProperty("Accessorial")]
		public UpsCodeDescription[] Accessorial { get; set; }

		[JsonProperty("SimpleRate")]
		public UpsSimpleRate SimpleRate { get; set; }

		[JsonProperty("Form")]
		public UpsForm Form { get; set; }

		/// <summary>
		/// These are the published itemized charges. Negotiated charges arrive separately in
		/// NegotiatedCharges.
		/// </summary>
		[JsonProperty("ItemizedCharges")]
		public UpsItemizedCharges[] ItemizedCharges { get; set; }

		[JsonProperty("NegotiatedCharges")]
		public UpsNegotiatedCharges NegotiatedCharges { get; set; }
	}
}
