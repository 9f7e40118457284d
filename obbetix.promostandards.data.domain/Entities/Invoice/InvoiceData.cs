/*
 * Wraps a list of invoice models; the list is null until a caller assigns it.
 */
using System.Collections.Generic;

namespace obbetix.promostandards.data.domain.Entities.Invoice
{
    public class InvoiceData
    {
        /// <summary>
        ///     List of Invoice
        /// </summary>
        public List<InvoiceDataModel> Invoices { get; set; }
    }
}
