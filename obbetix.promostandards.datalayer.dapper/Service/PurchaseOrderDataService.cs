/*
 * Sends purchase orders to MySQL and reads order reference data back through stored procedures.
 * SendPurchaseOrder serialises the header and details to JSON and hands both to one procedure,
 * then reads a numeric result and a message back through output parameters.
 * GetSupportedOrderTypeAsync reads order types with a raw data reader, and GetPsDesignProductData
 * queries design data by part and decoration through Dapper. Only a MySqlException is logged and
 * rewrapped as a plain Exception; other exceptions pass through unchanged.
 */
using obbetix.promostandards.api.domain;
using obbetix.promostandards.api.domain.PurchaseOrder;
using obbetix.promostandards.data.domain.Entities.PurchaseOrder;
using System.Threading.Tasks;
using System.Data;
using Dapper;
using MySqlConnector;
using NLog;
using AutoMapper;
using obbetix.promostandards.interfaces.Infrastructure;
using System.Collections.Generic;
using System.Data.SqlClient;
using obbetix.promostandards.interfaces.Data;
using Newtonsoft.Json;
using System;

namespace obbetix.promostandards.datalayer.dapper.Service
{
    public class PurchaseOrderDataService : obbetix.promostandards.interfaces.Data.IPurchaseOrderDataService
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();

        private readonly IDbSettings dbSettings;
        private readonly ILanvilinInventory lanvilinInventory;
        private readonly IGPInvSettings gpInvSettings;
        private readonly IMapper mapper;

        /// <summary>
        /// Each read of this property builds a new, unopened connection from the purchase order
        /// connection string; no instance is cached.
        /// </summary>
        private MySqlConnection Connection => new MySqlConnection(dbSettings.GetPurchaseOrderServicesConnectionString());
        public void Dispose() => Connection.Dispose();
        /// <summary>
        /// Builds a new SQL Server connection from the order status connection string on each
        /// access.
        /// </summary>
        internal IDbConnection DbConnection => new SqlConnection(dbSettings.GetOrderStatusServicesConnectionString());
        public PurchaseOrderDataService(
            IMapper mapper,
            IDbSettings dbSettings,
            ILanvilinInventory lanvilinInventory,
            IGPInvSettings gpInvSettings
        )
        {
            this.mapper = mapper;
            this.dbSettings = dbSettings;
            this.lanvilinInventory = lanvilinInventory;
            this.gpInvSettings = gpInvSettings;
        }
        /// <summary>
        /// Returns the procedure's result code and message. When either argument is null it returns
        /// (-1, empty string) without touching the database.
        /// </summary>
        public async Task<System.Tuple<int, string>> SendPurchaseOrder(OrderHeaderObject purchaseOrderHeader, OrderDetailsObject purchaseOrderDetails)
        {
            try
            {
                if (purchaseOrderHeader == null || purchaseOrderDetails == null)
                    return new System.Tuple<int, string>(-1, string.Empty);

                // Properties that loop back to an object already being serialised are skipped
                // instead of throwing. This setting is applied to the header only; the details are
                // serialised with default settings and no indentation.
                var settings = new JsonSerializerSettings
                {
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                };
                string strOrder = JsonConvert.SerializeObject(purchaseOrderHeader, Formatting.Indented, settings);
                // The complete order JSON is written to the log at Info level.
                logger.Info("Order Header " + strOrder);
                string orderDetails = JsonConvert.SerializeObject(purchaseOrderDetails);
                logger.Info("Order Details " + orderDetails);

                var parameters = new DynamicParameters();
                parameters.Add("@OrderHeader", strOrder);
                parameters.Add("@OrderDetails", orderDetails);
                // Output values become readable through the parameter bag only after ExecuteAsync
                // completes. The message is capped at 255 characters.
                parameters.Add("@Result", dbType: DbType.Int32, direction: ParameterDirection.Output);
                parameters.Add("@ResultMessage", dbType: DbType.String, size: 255, direction: ParameterDirection.Output);

                using (MySqlConnection con = Connection)
                {
                    await SqlMapper.ExecuteAsync(con, "PS_CreateOrder", parameters, commandTimeout: 60,
                        commandType: System.Data.CommandType.StoredProcedure);
                    // Dapper strips the leading "@" from parameter names, so the output values are
                    // read without it.
                    int result = parameters.Get<int>("Result");
                    string resultDesc = parameters.Get<string>("ResultMessage");

                    // The result and message are logged at Error level on every call, whatever the
                    // outcome.
                    logger.Error($"Result: {result}");
                    logger.Error($"Result Message: {resultDesc}");

                    await con.CloseAsync();
                    return new System.Tuple<int, string>(result, resultDesc);
                }
            }
            catch (MySqlException ex)
            {
                logger.Error(ex.Message);
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// Reads every row of supported order types into a list. The reader runs synchronously
        /// inside this async method.
        /// </summary>
        public async Task<List<OrderTypes>> GetSupportedOrderTypeAsync()
        {
            try
            {

                MySqlCommand cmd = Connection.CreateCommand();
                // This command gets its own connection from the Connection property. Because of
                // CommandBehavior.CloseConnection, that connection closes when the reader is
                // closed or disposed.
                cmd = new MySqlCommand("PS_GetSupportedOrderTypes", Connection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection.Open();
                using MySqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                List<OrderTypes> orderTypesList = new List<OrderTypes>();

                while (reader.Read())
                {
                    OrderTypes orderType = new OrderTypes();
                    // A NULL TypeId makes Convert.ToInt32 throw InvalidCastException, which the
                    // MySqlException handler does not catch; a NULL TypeName becomes an empty
                    // string.
                    orderType.TypeId = Convert.ToInt32(reader["TypeId"]);
                    orderType.TypeName = Convert.ToString(reader["TypeName"]);
                    orderTypesList.Add(orderType);
                }
                reader.Close();
                return orderTypesList;
            }
            catch (MySqlException ex)
            {
                logger.Error(ex.Message);
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the procedure's rows for a part and decoration name, which Dapper has already
        /// read into memory before the connection closes.
        /// </summary>
        public async Task<IEnumerable<DesignProductData>> GetPsDesignProductData(string partId, string decoration)
        {
            try
            {
                var parameters = new DynamicParameters();
                parameters.Add("@p_PartId", partId);
                parameters.Add("@p_DecorationName", decoration);

                using (MySqlConnection con = Connection)
                {
                    IEnumerable<DesignProductData> designProductData =
                        await SqlMapper.QueryAsync<DesignProductData>(con, "PS_GetPSProductData", parameters,
                            commandTimeout: 0, commandType: CommandType.StoredProcedure);
                    await con.CloseAsync();
                    con.Dispose();
                    return designProductData;
                }
            }
            catch (MySqlException ex)
            {
                logger.Error(ex.Message);
                throw new Exception(ex.ToString());
            }
        }
    }
}
