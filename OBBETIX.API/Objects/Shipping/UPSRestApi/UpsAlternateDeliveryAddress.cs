/*
 * Alternate delivery location, identified by an access point ID and carrying a name, an attention
 * line and an address.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsAlternateDeliveryAddress
	{
		public string Name { get; set; }
		public string AttentionName { get; set; }
		public string UPSAccessPointID { get; set; }

		public UpsAddress Address { get; set; }
	}
}
