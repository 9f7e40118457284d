/*
 * Shipper party with an account number. Phone is a plain string here, whereas UpsShipper nests a
 * ShipperPhone object.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{ 
	public class Shipper
	{ 
		public string Name { get; set; }
		public string AttentionName { get; set; }
		public string ShipperNumber { get; set; }
		public string Phone { get; set; }
		public UpsAddress Address { get; set; }
	}
}
