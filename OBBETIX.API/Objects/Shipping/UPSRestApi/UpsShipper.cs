/*
 * Shipper party for shipment requests, with names, tax id, account number, phone, fax, email and
 * address.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsShipper
	{
		public string Name { get; set; }
		public string AttentionName { get; set; }
		public string CompanyDisplayableName { get; set; }
		public string TaxIdentificationNumber { get; set; }
		/// <summary>
		/// Phone nests a ShipperPhone object, whereas Shipper keeps the phone as a plain string.
		/// </summary>
		public ShipperPhone Phone { get; set; }
		public string ShipperNumber { get; set; }
		public string FaxNumber { get; set; }
		public string EMailAddress { get; set; }
		public UpsAddress Address { get; set; }
 	}
}
