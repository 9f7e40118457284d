/*
 * Phone number and extension, both kept as strings.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsPhone
	{
		public string Number { get; set; }
		public string Extension { get; set; }
	}
}
