/*
 * Records that an invoice number was voided and on which date.
 */
using System;

namespace obbetix.promostandards.data.domain.Entities.Invoice
{
    public class VoidedInvoiceData
    {
        public string InvoiceNumber { get; set; }

        public DateTime VoidDate { get; set; }
    }
}
