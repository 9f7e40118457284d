/*
 * Builds nested shipment notifications for one vendor from a SQL Server stored procedure. Each
 * access to DbConnection creates a new, unopened connection, and Dapper opens it for the call. All
 * four result sets are buffered into lists before any nesting starts. The method then builds
 * orders, factory orders, locations and packages in memory, mapping each level with AutoMapper.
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
    /// Reads shipment notifications through a stored procedure; each use of DbConnection opens a
    /// fresh SqlConnection.
    /// </summary>
    public class OrderShipmentDataService : IOrderShipmentDataService
    {
        private readonly IDbSettings dbSettings;
        private readonly IMapper mapper;
        /// <summary>
        /// Each read of this property makes a new connection object, so every caller must dispose
        /// the one it gets, as the using block below does.
        /// </summary>
        internal IDbConnection DbConnection => new SqlConnection(dbSettings.GetOrderShipmentNotificationServicesConnectionString());
        public OrderShipmentDataService(IMapper mapper, IDbSettings dbSettings)
        {
            this.mapper = mapper;
            this.dbSettings = dbSettings;
        }

        /// <summary>
        /// The four result sets are orders, factory orders, shipment locations and boxes, read in
        /// that order and nested by purchase order number, factory order number and address id.
        /// An unknown reference gives an empty list.
        /// </summary>
        public async Task<List<OrderShipment>> GetOrderShipmentDetailsAsync(int queryType, string referenceNumber, DateTime? shipmentDateTimeStamp, string vendorId)
        {
            var parameters = new DynamicParameters();
            // The vendor id that callers pass in is sent to the procedure as @customerId.
            parameters.Add("@customerId", vendorId);
            parameters.Add("@queryType", queryType);
            parameters.Add("@referenceNumber", referenceNumber);
            parameters.Add("@shipmentDateTimeStamp", shipmentDateTimeStamp);

            using (IDbConnection conn = DbConnection)
            {
                // The command may run for up to 60 seconds before it times out.
                using (var multi = await conn.QueryMultipleAsync("PSGetOrderShipmentNotification", parameters, commandTimeout: 60, commandType: CommandType.StoredProcedure))
                {
                    // The grids must be read in the procedure's order; reading out of order maps
                    // rows onto the wrong model types.
                    var shipments = multi.Read<Models.OrderShipment>(buffered: true).ToList();
                    var details = multi.Read<Models.OrderShipmentDetail>(buffered: true).ToList();
                    var locations = multi.Read<Models.ShipmentLocation>(buffered: true).ToList();
                    var boxes = multi.Read<Models.ShipmentBox>(buffered: true).ToList();

                    var orderShipments = new List<OrderShipment>();
                    foreach (var shipment in shipments)
                    {
                        var orderShipment = mapper.Map<OrderShipment>(shipment);
                        orderShipment.ShipmentDetails = new List<DomainOrder.OrderShipmentDetail>();
                        // Details are matched to a shipment only by purchase order number. Two
                        // shipment rows with the same number would each get the same details.
                        foreach (var detail in details.Where(e => e.PurchaseOrderNumber == shipment.PurchaseOrderNumber))
                        {
                            var shipmentDetail = mapper.Map<DomainOrder.OrderShipmentDetail>(detail);
                            shipmentDetail.Locations = new List<OrderShipmentLocation>();
                            // Locations are matched to a detail only by factory order number.
                            foreach (var location in locations.Where(e => e.FactoryOrderNumber == detail.FactoryOrderNumber))
                            {
                                var shipmentLocation = mapper.Map<OrderShipmentLocation>(location);
                                // Boxes need both the factory order number and the address id to
                                // match. For example, a factory order F1 shipping to addresses 10
                                // and 11 puts box (F1, 11) only under location 11.
                                shipmentLocation.Packages = mapper.Map<List<OrderShipmentPackage>>(
                                    boxes.Where(e => e.FactoryOrderNumber == location.FactoryOrderNumber && e.AddressID == location.AddressID).ToList());
                                shipmentDetail.Locations.Add(shipmentLocation);
                            }
                            orderShipment.ShipmentDetails.Add(shipmentDetail);
                        }
                        orderShipments.Add(orderShipment);
                    }

                    // When the first result set is empty, this returns an empty list, not null.
                    return orderShipments;
                }
            }
        }
    }
}
