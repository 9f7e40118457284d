/*
 * Serves invoice and voided-invoice queries for the vendor that the credentials resolve to,
 * mapping data-layer entities to API types with AutoMapper. GetInvoice also fills each invoice's
 * document and payment URLs. The payment link is fetched once per call from a configured HTTP
 * endpoint through RestSharp and shared by all invoices, while each document URL is built from the
 * vendor id and the invoice number. Credential validation runs before each try block. Inside the
 * try, a GeneralException is rethrown as is and anything else is wrapped as 999 with its message.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using AutoMapper;
using obbetix.promostandards.api.domain.Invoice;
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.business.Helpers;
using obbetix.promostandards.data.domain.Entities.Invoice;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;
using obbetix.promostandards.interfaces.Services;
using Newtonsoft.Json;
using RestSharp;
using static obbetix.promostandards.data.domain.Entities.Security.PromoStandardServiceEnum;

namespace obbetix.promostandards.business.Services
{
    public class InvoicesService : IInvoicesService
    {
        readonly IInvoiceDataService invoiceData;
        readonly IMapper mapper;
        readonly IAWSCredentialDataService credentialsDataService;
        readonly IConfigSettings configSettings;
        
        public InvoicesService(IInvoiceDataService _invoiceData, IMapper _mapper, IAWSCredentialDataService _credentialsDataService, IConfigSettings _configSettings)
        {
            invoiceData = _invoiceData;
            mapper = _mapper;
            credentialsDataService = _credentialsDataService;            
            configSettings = _configSettings;
        }

        public async Task<Invoice[]> GetInvoice(Credentials credentials, int queryType, string referenceNumber, DateTime? requestedDate, DateTime? availableTimeStamp)
        {
            AWSCredentialHelper customerHelper = new AWSCredentialHelper(credentialsDataService);
            // The vendor id returned by validation scopes the data query and also names the
            // customer in both invoice URLs.
            string vendorId = customerHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.Invoice);
            Invoice[] invoices;
            try
            {
                // This local shares the field's name, so the field is reached through this.
                InvoiceData invoiceData = await this.invoiceData.GetInvoice(vendorId, queryType, referenceNumber, requestedDate, availableTimeStamp);
                if (invoiceData == null)
                {
                    throw new GeneralException(903, "No Invoices were found for the requested criteria");
                }
                invoices = mapper.Map<Invoice[]>(invoiceData.Invoices);
                // Only one request is made per call; if it fails, the payment URL on every invoice
                // is null.
                string paymentLink = await GetPaymentLink(vendorId);

                foreach (var invoice in invoices)
                {
                    invoice.InvoiceDocumentUrl = GetInvoiceLink(vendorId, invoice.InvoiceNumber);
                    invoice.InvoicePaymentUrl = paymentLink;
                }
            }
            catch (GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }

            return invoices;
        }
        /// <summary>
        /// Returns voided invoices mapped one-to-one from the data rows. A null list is reported as
        /// 903, while an empty list maps to an empty array.
        /// </summary>
        public async Task<VoidedInvoice[]> GetVoidedInvoice(Credentials credentials, int queryType, string referenceNumber, DateTime? requestedDate, DateTime? availableTimeStamp)
        {
            AWSCredentialHelper customerHelper = new AWSCredentialHelper(credentialsDataService);
            string vendorId = customerHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.Invoice);
            VoidedInvoice[] invoices;
            try
            {
                List<VoidedInvoiceData> listData = await invoiceData.GetVoidedInvoice(vendorId, queryType, referenceNumber, requestedDate, availableTimeStamp);
                if (listData == null)
                {
                    throw new GeneralException(903, "No Voided Invoices were found for the requested criteria");
                }
                invoices = mapper.Map<VoidedInvoice[]>(listData);
            }
            catch (GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }
            return invoices;
        }

        private async Task<string> GetPaymentLink(string customer)
        {
            int realm = 2;
            // Each "&AMP;" in the vendor id is replaced with "***", and the result goes into the
            // query string without further escaping.
            customer = customer.Replace("&AMP;", "***");
            string url = configSettings.GetPaymentUrl();
            string apiPath = "/api/Encryption/GenerateLink";

            // This assignment is process-wide and not scoped to this request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            using RestClient client = new RestClient(new RestClientOptions(string.Format("{0}{1}?company={2}&customer={3}", url, apiPath, realm, customer)), null, null);
            // The client above already holds the full URL: with customer "ABC" it is the
            // configured payment URL followed by
            // "/api/Encryption/GenerateLink?company=2&customer=ABC". The request therefore needs
            // no resource or parameters.
            RestRequest request = new RestRequest();

            RestResponse response = await client.ExecuteGetAsync(request);

            // A transport failure or any status other than 200 yields null instead of throwing, so
            // the invoices are still returned.
            if (response.ResponseStatus != ResponseStatus.Completed || response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            // On success the body is read as PaymentLinkResponse and only its Key is returned as
            // the link.
            return JsonConvert.DeserializeObject<PaymentLinkResponse>(response.Content).Key;
        }
        private string GetInvoiceLink(string customer, string invoiceNumber)
        {
            // Percent-encodes the encoded-ampersand sequence so it stays part of the customer path
            // segment; for example, "A&AMP;B" with invoice "123" gives ".../A%26AMP%3BB/123.pdf".
            customer = customer.Replace("&AMP;", "%26AMP%3B");
            string URLMedia = "https://documents.example/invoices";

            // Customer and invoice number are trimmed before joining. A null invoice number throws
            // here, which GetInvoice wraps as 999.
            return (URLMedia) + '/' + customer.Trim() + '/' + invoiceNumber.Trim() + ".pdf";
        }
    }
}
