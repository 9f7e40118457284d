/*
 * Defines the WCF contract for invoice queries, with one task-based operation for invoices and one
 * for voided invoices.
 */
using obbetix.promostandards.api.domain.Invoice;
using NLog;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace obbetix.promostandards.wcf.api.Services
{
    /// <summary>
    /// Clients must send messages in exactly this XML namespace, so changing it breaks existing
    /// callers.
    /// </summary>
    [ServiceContract(Namespace = "http://www.promostandards.org/WSDL/Invoice/1.0.0/")]

    public interface IInvoiceService
    {
        [FaultContract(typeof(string))]
        [OperationContract(Name = "getInvoices", Action = "getInvoices")]
        Task<GetInvoiceResponse> GetInvoicesAsync(GetInvoicesRequest request);

        [FaultContract(typeof(string))]
        [OperationContract(Name = "getVoidedInvoices", Action = "getVoidedInvoices")]
        Task<GetVoidedInvoiceResponse> GetVoidedInvoicesAsync(GetVoidedInvoicesRequest request);
    }
}
