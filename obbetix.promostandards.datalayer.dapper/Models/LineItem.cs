/*
 * Holds one purchase-order line in flat form: its number, reference, quantity, pricing, requested
 * dates and product ids, with nested domain types for tolerance, program, parts and configuration.
 */
using System;
using System.Collections.Generic;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class LineItem
    {
        public int LineNumber { get; set; }
        public string LineReferenceId { get; set; }
        public string Description { get; set; }
        public api.domain.Enum.PurchaseOrder.LineType LineType { get; set; }
        public Quantity Quantity { get; set; }
        public string FobId { get; set; }
        public api.domain.PurchaseOrder.ToleranceDetails ToleranceDetails { get; set; }
        public bool AllowPartialShipments { get; set; }
        /// <summary>
        /// UnitPrice is a non-nullable decimal, so it reads 0 when never set;
        /// UnitPriceFieldSpecified, false by default, sits beside it, and both requested dates and
        /// LineItemGroupingId carry the same kind of flag.
        /// </summary>
        public decimal UnitPrice { get; set; }
        public bool UnitPriceFieldSpecified { get; set; }
        public decimal LineItemTotal { get; set; }
        public DateTime RequestedShipDate { get; set; }
        public bool RequestedShipDateFieldSpecified { get; set; }
        public DateTime RequestedInHandsDate { get; set; }
        public bool RequestedInHandsDateFieldSpecified { get; set; }
        public string ReferenceSalesQuote { get; set; }
        public api.domain.PurchaseOrder.Program Program { get; set; }
        public string EndCustomerSalesOrder { get; set; }
        public string ProductId { get; set; }
        public string CustomerProductId { get; set; }
        public int LineItemGroupingId { get; set; }
        public bool LineItemGroupingIdFieldSpecified { get; set; }
        /// <summary>
        /// Parts stays null, not an empty list, until something assigns it.
        /// </summary>
        public List<api.domain.PurchaseOrder.Part> Parts { get; set; }
        public api.domain.PurchaseOrder.Configuration Configuration { get; set; }
    }
}
