/*
 * Records which invoice number was voided and on what date.
 */
using System;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class VoidedInvoiceModel
    {
        public string InvoiceNumber { get; set; }
        public DateTime VoidDate { get; set; }
    }
}
