/*
 * A shipment charge together with a split duty and VAT indicator string.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsPaymentInformation
	{ 
		public ShipmentCharge ShipmentCharge { get; set; }
		public string SplitDutyVATIndicator { get; set; }
	}
}
