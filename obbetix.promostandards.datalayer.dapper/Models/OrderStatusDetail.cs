/*
 * One status record for an order, identified by purchase order, factory order and order id, with
 * its status id and name, a response flag and timing.
 */
using System;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class OrderStatusDetail
    {
        public string PurchaseOrderNumber { get; set; }
        public string FactoryOrderNumber { get; set; }
        public string OrderId { get; set; }
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public bool ResponseRequired { get; set; }
        /// <summary>
        /// ValidTimeStamp is non-nullable and reads DateTime.MinValue if unset, while the two
        /// estimated dates stay null when absent.
        /// </summary>
        public DateTime ValidTimeStamp { get; set; }
        public DateTime? EstimatedShippingDate { get; set; }
        public DateTime? EstimatedDeliveryDate { get; set; }
    }
}
