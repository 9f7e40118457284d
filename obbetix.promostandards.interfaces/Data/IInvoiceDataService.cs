/*
 * Invoice data contract keyed by customer id, query type and reference number, with an optional
 * requested date and available time stamp. One call returns a single InvoiceData, the other a list
 * of voided invoices.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.data.domain.Entities.Invoice;
using obbetix.promostandards.datalayer.dapper.Models;

namespace obbetix.promostandards.interfaces.Data
{
    public interface IInvoiceDataService
    {
        Task<InvoiceData> GetInvoice(string customerId, int queryType, string referenceNumber, DateTime? requestedDate, DateTime? availableTimeStamp);
        Task<List<VoidedInvoiceData>> GetVoidedInvoice(string customerId, int queryType, string referenceNumber, DateTime? requestedDate, DateTime? availableTimeStamp);
    }
}
