/*
 * Holds vendor-collect identifiers and the consignee type, with no JSON attributes.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class UpsVendorInfo
    {
        public string VendorCollectIDTypeCode { get; set; }

        public string VendorCollectIDNumber { get; set; }

        public string ConsigneeType { get; set; }
    }
}
