/*
 * Export license details: number, code, line value and ECCN number, all kept as text.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsLicense
	{
		public string Number { get; set; }
		public string Code { get; set; }
		public string LicenseLineValue { get; set; }
		public string ECCNNumber { get; set; }
	}
}
