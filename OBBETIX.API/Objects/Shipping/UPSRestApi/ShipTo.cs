/*
 * Names and address of the party receiving a UPS shipment, in the address form used for rating.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class ShipTo
	{
		public string Name { get; set; }
		public string AttentionName { get; set; }
		public RateUpsAddress Address { get; set; }
	}
}
