/*
 * Invoice service contract that parallels IInvoiceDataService but takes Credentials instead of a
 * customer id. It returns arrays of API domain invoices and voided invoices, where the data layer
 * returns one InvoiceData and a list.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.api.domain.Invoice;
using obbetix.promostandards.data.domain.Entities.Invoice;
using obbetix.promostandards.data.domain.Entities.Security;

namespace obbetix.promostandards.interfaces.Services
{
    public interface IInvoicesService
    {
        Task<Invoice[]> GetInvoice(Credentials credentials, int queryType, string referenceNumber, DateTime? requestedDate, DateTime? availableTimeStamp);
        Task<VoidedInvoice[]> GetVoidedInvoice(Credentials credentials, int queryType, string referenceNumber, DateTime? requestedDate, DateTime? availableTimeStamp);
    }
}
