/*
 * Describes the shipment's destination party and reuses the shared UpsAddress and UpsPhone types.
 * These properties carry no JsonProperty attributes, so their JSON names follow the serializer's
 * settings.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class UpsShipTo
    {
        public string Name { get; set; }
        public string AttentionName { get; set; }
        public UpsAddress Address { get; set; }
        public string CompanyDisplayableName { get; set; }
        public string TaxIdentificationNumber { get; set; }
        public UpsPhone Phone { get; set; }
        public string EMailAddress { get; set; }
        public string FaxNumber { get; set; }
        public string LocationID { get; set; }
    }
}
