/*
 * One status entry with its timestamp and whether a response is needed; only the estimate dates
 * may be null.
 */
using System;

namespace obbetix.promostandards.data.domain.Entities.Order
{
    public class StatusDetail
    {
        public Status Status { get; set; }

        public DateTime ValidTimeStamp { get; set; }

        public bool ResponseRequired { get; set; }

        public DateTime? EstimatedShippingDate { get; set; }

        public DateTime? EstimatedDeliveryDate { get; set; }
    }
}
