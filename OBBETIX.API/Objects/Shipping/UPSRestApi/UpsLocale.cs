/*
 * Language and dialect, kept as two separate strings.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsLocale
	{
		public string Language { get; set; }
		public string Dialect { get; set; }
	}
}
