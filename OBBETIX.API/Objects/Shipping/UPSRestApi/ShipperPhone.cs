/*
 * Wraps a phone number as text for the Phone field of UpsShipper.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class ShipperPhone
	{
		public string Number { get; set; }
	}
}
