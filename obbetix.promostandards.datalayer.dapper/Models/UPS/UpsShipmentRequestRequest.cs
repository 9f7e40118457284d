/*
 * Request options for a UPS shipment: an enum option, a sub-version string and a transaction
 * reference type from the UPS REST objects.
 */
using obbetix.promostandards.datalayer.dapper.Models.UPS.Enums;
using OBBETIX.API.Objects.Shipping.UPSRestApi;

namespace obbetix.promostandards.datalayer.dapper.Models.UPS
{
    public class UpsShipmentRequestRequest
    {
        public RequestOptionEnum RequestOption { get; set; }
        public string SubVersion { get; set; }
        public TransactionReference TransactionReference { get; set; }
    }
}
