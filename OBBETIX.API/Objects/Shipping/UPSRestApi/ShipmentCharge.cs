/*
 * Shipment-request charge: a type plus shipper, receiver or third-party billing, using the
 * non-Rate bill classes, and a consignee-billed flag.
 */
using System;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ShipmentCharge
    {
        public string Type { get; set; }
        public BillShipper BillShipper { get; set; }
        public BillReceiver BillReceiver { get; set; }
        public BillThirdParty BillThirdParty { get; set; }
        public string ConsigneeBilledIndicator { get; set; }
    }
}
