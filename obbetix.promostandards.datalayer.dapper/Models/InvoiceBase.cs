/*
 * Base shape for invoice rows: date, number, total amount, amount still due, and customer, with
 * amounts held as doubles.
 */
using System;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class InvoiceBase
    {
        public DateTime InvoiceDate { get; set; }
        public string InvoiceNumber { get; set; }
        public Double InvoiceAmount { get; set; }
        public Double InvoiceAmountDue { get; set; }
        public string InvoiceCustomer { get; set; }
    }
}
