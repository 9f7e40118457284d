/*
 * Full invoice row built on the base invoice fields. It adds invoice type, purchase order number,
 * payment due date and currency, plus a breakdown of sales, shipping, handling and tax amounts and
 * any advance payment, all held as doubles. Billing and shipping addresses are flattened into
 * separate prefixed string columns, so each address part maps straight onto its own result column
 * without a nested address object.
 */
using System;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class InvoiceModel : InvoiceBase
    {
        public string InvoiceType { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public System.DateTime PaymentDueDate { get; set; }
        public string Currency { get; set; }
        public double SalesAmount { get; set; }
        public double ShippingAmount { get; set; }
        public double HandlingAmount { get; set; }
        public double TaxAmount { get; set; }
        public Double InvoiceAmount { get; set; }
        public double AdvancePaymentAmount { get; set; }
        public Double InvoiceAmountDue { get; set; }
        public string Billing_attentionTo { get; set; }
        public string Billing_Address_1 { get; set; }
        public string Billing_Address_2 { get; set; }
        public string Billing_City { get; set; }
        public string Billing_State { get; set; }
        public string Billing_ZipCode { get; set; }
        public string Billing_Country { get; set; }
        public string Shipping_attentionTo { get; set; }
        public string Shipping_Address_1 { get; set; }
        public string Shipping_Address_2 { get; set; }
        public string Shipping_City { get; set; }
        public string Shipping_State { get; set; }
        public string Shipping_ZipCode { get; set; }
        public string Shipping_Country { get; set; }
    }
}
