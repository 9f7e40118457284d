/*
 * Ship-from party with names, tax id and its type, phone with extension, fax number, address and
 * vendor information.
 */
using obbetix.promostandards.datalayer.dapper.Models.UPS;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsShipFrom
	{
		public string Name { get; set; }
		public string AttentionName { get; set; }
		public string CompanyDisplayableName { get; set; }
		public string TaxIdentificationNumber { get; set; }
		/// <summary>
		/// The tax ID type comes from the data layer's UPS models, not from this namespace.
		/// </summary>
		public UpsTaxIDType TaxIDType { get; set; }
		public UpsPhone Phone { get; set; }
		public string FaxNumber { get; set; }
		public UpsAddress Address { get; set; }
		public UpsVendorInfo VendorInfo { get; set; }
	}
}
