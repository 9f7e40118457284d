/*
 * Negotiated charges for a whole shipment. It holds itemized and tax lines plus totals before and
 * after taxes, and each total is a currency-and-amount pair.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsNegotiatedRateCharges
	{
		[JsonProperty("ItemizedCharges")]
		public UpsItemizedCharges[] ItemizedCharges { get; set; }

		[JsonProperty("TaxCharges")]
		public TaxCharges[] TaxCharges { get; set; }

		[JsonProperty("TotalCharges")]
		public CurrencyCodeMonetaryValue TotalCharges { get; set; }

		[JsonProperty("TotalChargesWithTaxes")]
		public CurrencyCodeMonetaryValue TotalChargesWithTaxes { get; set; }
	}
}
