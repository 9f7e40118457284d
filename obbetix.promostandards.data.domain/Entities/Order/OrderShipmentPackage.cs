/*
 * Describes one shipped package: date, tracking number, carrier, method, account, addresses and
 * box size and weight.
 */
using System;
using obbetix.promostandards.data.domain.Entities.Shared;

namespace obbetix.promostandards.data.domain.Entities.Order
{
    public class OrderShipmentPackage
    {
        public OrderDetail OrderDetail { get; set; }

        public DateTime ShipmentDate { get; set; }

        public string TrackingNumber { get; set; }

        public string PackageId { get; set; }

        public string Carrier { get; set; }

        /// <summary>
        /// Typed as Address, unlike OrderShipmentLocation, which uses the separate FromAddress and
        /// ToAddress types.
        /// </summary>
        public Address FromAddress { get; set; }

        public Address ToAddress { get; set; }

        public string ShippingAccount { get; set; }

        public string ShipmentMethod { get; set; }

        /// <summary>
        /// Box measures are decimal, with no unit held here.
        /// </summary>
        public decimal BoxLength { get; set; }

        public decimal BoxWidth { get; set; }

        public decimal BoxQuantity { get; set; }

        public decimal BoxHeight { get; set; }

        public decimal BoxWeight { get; set; }
    }
}
