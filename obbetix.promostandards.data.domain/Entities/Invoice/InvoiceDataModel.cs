using System;
using System.Collections.Generic;

namespace obbetix.promostandards.data.domain.Entities.Invoice
{
    /// <summary>
    /// An invoice header with its monetary totals, line items and addresses.
    /// </summary>
    public class InvoiceDataModel
    {
        /// <summary>
        ///     Invoice Number
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        ///     InvoiceType
        /// </summary>
        public string InvoiceType { get; set; }

        /// <summary>
        ///     Invoice Date
        /// </summary>
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        ///     Purchase Order Number
        /// </summary>
        public string PurchaseOrderNumber { get; set; }

        /// <summary>
        ///     Date Invoice Payment Is Due
        /// </summary>
        public DateTime PaymentDueDate { get; set; }

        /// <summary>
        /// Currency of every amount on this invoice and its lines.
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        ///     Total Sales Amount
        /// </summary>
        public double SalesAmount { get; set; }

        /// <summary>
        ///     Total Shipping Amount
        /// </summary>
        public double ShippingAmount { get; set; }

        /// <summary>
        ///     Total Handling Amount
        /// </summary>
        public double HandlingAmount { get; set; }

        /// <summary>
        ///     Total Tax Amount
        /// </summary>
        public double TaxAmount { get; set; }

        /// <summary>
        ///     Total Invoice Amount
        /// </summary>
        public double InvoiceAmount { get; set; }

        /// <summary>
        /// Amount already paid before this invoice was issued.
        /// </summary>
        public double AdvancePaymentAmount { get; set; }

        /// <summary>
        /// Remaining balance; its consistency with InvoiceAmount and AdvancePaymentAmount is not
        /// checked here.
        /// </summary>
        public double InvoiceAmountDue { get; set; }

        /// <summary>
        ///     Items
        /// </summary>
        public List<InvoiceItemDataModel> Items { get; set; }

        /// <summary>
        /// Billing and shipping parties for the invoice.
        /// </summary>
        public BillingDataTo BillingTo { get; set; }

        public ShippingDataTo ShippingTo { get; set; }
    }
}
