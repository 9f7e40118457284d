/*
 * Phone number for a text-message notification, stored as a plain string.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class TextMessage
	{
		public string PhoneNumber { get; set; }
	}
}
