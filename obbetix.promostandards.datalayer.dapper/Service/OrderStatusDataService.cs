/*
 * Reads order status types and per-order status details from SQL Server stored procedures, using a
 * new connection for each call. GetOrderStatusDetailsAsync turns the procedure's flat rows into a
 * two-level tree: orders grouped by purchase order number, then factory orders. The purchase order
 * and order id come from the first row of each group, and every row becomes one status detail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using obbetix.promostandards.data.domain.Entities.Order;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;
using AutoMapper;
using Dapper;
using DomainOrder = obbetix.promostandards.data.domain.Entities.Order;

namespace obbetix.promostandards.datalayer.dapper.Service
{
    /// <summary>
    /// Reads order status types and order status details through stored procedures; each use of
    /// DbConnection opens a fresh SqlConnection.
    /// </summary>
    public class OrderStatusDataService : IOrderStatusDataService
    {
        private readonly IDbSettings dbSettings;
        private readonly IMapper mapper;
        /// <summary>
        /// Each read of this property creates a new connection that the caller must dispose.
        /// </summary>
        internal IDbConnection DbConnection => new SqlConnection(dbSettings.GetOrderStatusServicesConnectionString());
        public OrderStatusDataService(IMapper mapper, IDbSettings dbSettings)
        {
            this.mapper = mapper;
            this.dbSettings = dbSettings;
        }

        public async Task<IEnumerable<Status>> GetStatusAsync()
        {
            using (IDbConnection conn = DbConnection)
            {
                // This procedure takes no parameters, so every caller gets the same list.
                var statusTypes = await conn.QueryAsync<Models.OrderStatusType>("PSGetOrderStatusTypes", commandTimeout: 60, commandType: CommandType.StoredProcedure);
                return mapper.Map<List<Status>>(statusTypes);
            }
        }

        /// <summary>
        /// The procedure returns one row per status of each factory order; rows are grouped by
        /// purchase order, then by factory order. No rows gives an empty list.
        /// </summary>
        public async Task<IEnumerable<OrderStatus>> GetOrderStatusDetailsAsync(int queryType, string referenceNumber, DateTime? statusTimeStamp, string vendorId)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@customerId", vendorId);
            parameters.Add("@queryType", queryType);
            parameters.Add("@referenceNumber", referenceNumber);
            parameters.Add("@statusTimeStamp", statusTimeStamp);

            using (IDbConnection conn = DbConnection)
            {
                // The rows are materialized once, so the nested GroupBy calls below do not run the
                // query again.
                var rows = (await conn.QueryAsync<Models.OrderStatusDetail>("PSGetOrderStatusDetails", parameters, commandTimeout: 60, commandType: CommandType.StoredProcedure)).ToList();

                var orders = new List<OrderStatus>();
                // LINQ GroupBy yields groups in the order each key first appears. Orders therefore
                // keep the procedure's row order.
                foreach (var purchaseOrder in rows.GroupBy(e => e.PurchaseOrderNumber))
                {
                    var first = purchaseOrder.First();
                    var orderStatus = new OrderStatus
                    {
                        Order = new OrderMaster { PONumber = first.PurchaseOrderNumber, OrderId = first.OrderId },
                        OrderStatusDetailsList = new List<DomainOrder.OrderStatusDetail>()
                    };
                    foreach (var factoryOrder in purchaseOrder.GroupBy(e => e.FactoryOrderNumber))
                    {
                        // Header fields for the factory order come from its first row only. Every
                        // row, including that first one, becomes a StatusDetail. For example, rows
                        // P1/F1/shipped, P1/F1/invoiced and P1/F2/shipped give one order with
                        // details F1 (two statuses) and F2 (one status).
                        var detail = mapper.Map<DomainOrder.OrderStatusDetail>(factoryOrder.First());
                        detail.StatusDetails = mapper.Map<List<StatusDetail>>(factoryOrder.ToList());
                        orderStatus.OrderStatusDetailsList.Add(detail);
                    }
                    orders.Add(orderStatus);
                }

                return orders;
            }
        }
    }
}
