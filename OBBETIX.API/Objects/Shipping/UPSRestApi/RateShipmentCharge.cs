/*
 * Rate-side shipment charge: a type string plus billing to the shipper, receiver or a third party.
 * It shares BillReceiver with ShipmentCharge but uses the Rate-prefixed bill classes.
 */
using System;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RateShipmentCharge
    {
        public string Type { get; set; }
        public RateBillShipper BillShipper { get; set; }
        public BillReceiver BillReceiver { get; set; }
        public RateBillThirdParty BillThirdParty { get; set; }
        public string ConsigneeBilledIndicator { get; set; }
    }
}
