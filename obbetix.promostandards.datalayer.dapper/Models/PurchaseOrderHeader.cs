/*
 * Header values of a purchase order: its type, number, date and total amount.
 */
using System;
using obbetix.promostandards.api.domain.Enum;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class PurchaseOrderHeader
    {
        public api.domain.Enum.PurchaseOrder.OrderType OrderType { get; set; }
        public string OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// Always reads as an empty string; any value assigned is discarded.
        /// </summary>
        public string Terms_Conditions { get => ""; set { } }
        public decimal TotalAmount { get; set; }
    }
}
