/*
 * One shipped box: tracking number, ship date, carrier and service, dimensions, weight, quantity
 * and shipping account.
 */
using System;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ShipmentBox
    {
        public string TrackingNumber { get; set; }
        public DateTime ShipmentDate { get; set; }
        /// <summary>
        /// AddressID and FactoryOrderNumber also appear on ShipmentLocation, so a box and an
        /// address row can be paired by these values.
        /// </summary>
        public int AddressID { get; set; }
        public int BoxID { get; set; }
        public string FactoryOrderNumber { get; set; }
        public string Carrier { get; set; }
        public string ServiceName { get; set; }
        public string CarrierRequest { get; set; }
        /// <summary>
        /// Dimensions, quantity and weight are decimals that read 0 when not set; no unit is
        /// recorded here.
        /// </summary>
        public decimal BoxLength { get; set; }
        public decimal BoxWidth { get; set; }
        public decimal BoxQuantity { get; set; }
        public decimal BoxHeight { get; set; }
        public decimal BoxWeight { get; set; }
        public string ShippingAccount { get; set; }
    }
}
