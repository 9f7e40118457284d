/*
 * A single category string. UpsRatePackage uses this object, while UpsPackage stores UPSPremier as
 * a string.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UPSPremier
	{
		public string Category { get; set; }
	}
}
