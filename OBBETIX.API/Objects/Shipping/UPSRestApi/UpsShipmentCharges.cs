/*
 * Charge summary for a whole shipment, covering the rate chart, base, transportation and option
 * charges, itemized and tax lines, and totals with and without taxes. Every amount here is kept as
 * text.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsShipmentCharges
	{
		public string RateChart { get; set; }

		public UpsCharges BaseServiceCharge { get; set; }

		public UpsCharges TransportationCharges { get; set; }

		public UpsItemizedCharges[] ItemizedCharges { get; set; }

		public UpsCharges ServiceOptionsCharges { get; set; }

		public TaxCharges[] TaxCharges { get; set; }

		public UpsCharges TotalCharges { get; set; }

		public UpsCharges TotalChargesWithTaxes { get; set; }
	}
}
