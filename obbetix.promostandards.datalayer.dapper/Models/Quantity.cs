/*
 * A decimal amount paired with its unit of measure.
 */
using System;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class Quantity
    {
        public api.domain.Enum.PurchaseOrder.QuantityUom Uom { get; set; }
        public decimal Value { get; set; }
    }
}
