/*
 * Loads invoice data from SQL Server stored procedures through Dapper and shapes the rows with
 * AutoMapper. GetInvoice reads header rows and item rows. It maps the headers three ways: into
 * invoices, billing and shipping. It then regroups items, billing and shipping under each invoice
 * by InvoiceNumber. GetVoidedInvoice uses the same parameter rules but reads a single result set.
 * Both methods log the error message and rethrow as a plain Exception. GetPendingInvoicesList runs
 * on a connection that the caller supplies and disposes it.
 */
using AutoMapper;
using obbetix.promostandards.data.domain.Entities.Invoice;
using obbetix.promostandards.datalayer.dapper.Models;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;
using Dapper;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace obbetix.promostandards.datalayer.dapper.Service
{
    public class InvoiceDataService : IInvoiceDataService
    {
        private readonly IDbSettings dbSettings;
        private readonly IMapper mapper;
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Leaves dbSettings and mapper unset, so GetPendingInvoicesList is the only member that
        /// needs neither of them.
        /// </summary>
        public InvoiceDataService()
        {

        }
        public InvoiceDataService(IDbSettings _dbSettings, IMapper _mapper)
        {
            dbSettings = _dbSettings;
            mapper = _mapper;
        }
        /// <summary>
        /// Runs PSGetInvoices with the customer, query type and reference. It expects invoice
        /// headers first and invoice items second.
        /// </summary>
        public async Task<InvoiceData> GetInvoice(string customerId, int queryType, string referenceNumber, DateTime? requestedDate, DateTime? availableTimeStamp)
        {
            try
            {
                var connectionString = dbSettings.GetInvoiceServicesConnectionString();
                var connection = new SqlConnection(connectionString);
                var parameters = new DynamicParameters();
                parameters.Add("@customerId", customerId);
                parameters.Add("@queryType", queryType);
                parameters.Add("@referenceNumber", referenceNumber);
                // @statusTimeStamp is added only for queryType 3, from requestedDate, or 4, from
                // availableTimeStamp. Any other type sends no timestamp, and at most one of these
                // branches can run.
                if (queryType == 3)
                {
                    parameters.Add("@statusTimeStamp", requestedDate);
                }
                if (queryType == 4)
                {
                    parameters.Add("@statusTimeStamp", availableTimeStamp);
                }

                // The using block disposes the connection, which was created unopened above, after
                // the grid has been read.
                using (connection)
                {
                    using (var multi = await connection.QueryMultipleAsync("PSGetInvoices", parameters, commandTimeout: 60, commandType: CommandType.StoredProcedure))
                    {
                        var _invoiceModels = multi.Read<InvoiceModel>(buffered: true).ToList();
                        var itemModels = multi.Read<InvoiceItemModel>(buffered: true).ToList();

                        // The same header rows are mapped into three lists, and each list is
                        // matched back to its invoice by InvoiceNumber.
                        var invoice = mapper.Map<List<InvoiceDataModel>>(_invoiceModels);
                        var billing = mapper.Map<List<BillingDataTo>>(_invoiceModels);
                        var shipping = mapper.Map<List<ShippingDataTo>>(_invoiceModels);
                        foreach (var i in invoice)
                        {
                            // Each invoice scans every item row. If item rows carry InvoiceNumber
                            // "A1" and "B2", invoice A1 gets only the A1 rows. An invoice with no
                            // matching rows gets an empty Items list.
                            var items = itemModels
                                .Where(e => e.InvoiceNumber == i.InvoiceNumber)
                                .ToList();
                            i.Items = mapper.Map<List<InvoiceItemDataModel>>(items);

                            // FirstOrDefault takes the first billing entry with the same
                            // InvoiceNumber and gives null if none match. Duplicate header rows
                            // therefore all receive that first match.
                            var b = billing
                                .Where(e => e.InvoiceNumber == i.InvoiceNumber)
                                .FirstOrDefault();
                            i.BillingTo = b;

                            var s = shipping
                                .Where(e => e.InvoiceNumber == i.InvoiceNumber)
                                .FirstOrDefault();
                            i.ShippingTo = s;
                        }

                        return new InvoiceData
                        {
                            Invoices = invoice
                        };
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message is logged. The new Exception carries the full original text,
                // including the stack, as its message, but it loses the original exception type.
                logger.Error(e.Message);
                throw new Exception(e.ToString());
            }
        }
        /// <summary>
        /// Uses the same parameters as GetInvoice, including the timestamp rule for types 3 and 4.
        /// Runs PSGetVoidedInvoices and maps its single result set directly.
        /// </summary>
        public async Task<List<VoidedInvoiceData>> GetVoidedInvoice(string customerId, int queryType, string referenceNumber, DateTime? requestedDate, DateTime? availableTimeStamp)
        {
            try
            {
                var connectionString = dbSettings.GetInvoiceServicesConnectionString();
                var connection = new SqlConnection(connectionString);
                var parameters = new DynamicParameters();
                parameters.Add("@customerId", customerId);
                parameters.Add("@queryType", queryType);
                parameters.Add("@referenceNumber", referenceNumber);
                if (queryType == 3)
                {
                    parameters.Add("@statusTimeStamp", requestedDate);
                }
                if (queryType == 4)
                {
                    parameters.Add("@statusTimeStamp", availableTimeStamp);
                }

                using (connection)
                {
                    using (var multi = await connection.QueryMultipleAsync("PSGetVoidedInvoices", parameters, commandTimeout: 60, commandType: CommandType.StoredProcedure))
                    {
                        var _invoiceModels = multi.Read<VoidedInvoiceModel>(buffered: true).ToList();
                        return mapper.Map<List<VoidedInvoiceData>>(_invoiceModels);
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                throw new Exception(e.ToString());
            }
        }
        /// <summary>
        /// Takes ownership of the caller's connection and disposes it when the method returns, so
        /// the caller cannot reuse it. Dapper's QueryAsync buffers by default, so the rows are
        /// loaded before disposal.
        /// </summary>
        public async Task<IEnumerable<InvoiceBase>> GetPendingInvoicesList(SqlConnection connection)
        {
            using (connection)
            {
                return await connection.QueryAsync<InvoiceBase>("PS_GetAllInvoicesList", commandTimeout: 60, commandType: CommandType.StoredProcedure);
            }
        }
    }
}
