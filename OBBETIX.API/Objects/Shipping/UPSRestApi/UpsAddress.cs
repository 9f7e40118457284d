/*
 * Postal address shared by several party types. AddressLine is an array, so multiple street lines
 * are sent in order.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsAddress
	{ 
		public string[] AddressLine { get; set; }
		public string City { get; set; }
		public string StateProvinceCode { get; set; }
		public string PostalCode { get; set; }
		public string CountryCode { get; set; }
	}
}
