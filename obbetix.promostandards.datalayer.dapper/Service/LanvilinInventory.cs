/*
 * Sends an order ID to an inventory-sync HTTP endpoint with RestSharp and returns the HTTP status
 * code. The settings-based method reads its URL and X-Key header from IGPInvSettings, logs the
 * outcome and logs failures before rethrowing. The prod method posts the same OrderID payload to a
 * fixed endpoint with in-code header values, and it traces both the request and the response.
 */
using obbetix.promostandards.datalayer.dapper.Models.UPS;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;
using OBBETIX.API.Objects.Shipping.UPSRestApi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using NLog;
using System;
using System.Net;
using System.Threading.Tasks;

namespace obbetix.promostandards.datalayer.dapper.Service
{
    public class LanvilinInventory : ILanvilinInventory
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The order ID is wrapped in OrderID and serialized to JSON text. That text is attached as
        /// the body of a POST to the configured URL.
        /// </summary>
        public async Task<HttpStatusCode> lanvilin_inventory_syncAsync(IGPInvSettings settings, string orderId)
        {
            try
            {
                var GP = new OrderID
                {
                    OrderId = orderId
                };
                string gpjson = JsonConvert.SerializeObject(GP);

                var client = new RestSharp.RestClient(new RestSharp.RestClientOptions(settings.GetGpInventorySyncUrl()));

                var request = new RestSharp.RestRequest();

                request.AddHeader("X-Key", settings.GetGpInventorySyncApiKey());
                request.AddJsonBody(gpjson);

                RestSharp.RestResponse response = await client.PostAsync(request);
                // The interpolation writes the response object's ToString() into the trace, not
                // its status code.
                logger.Trace($"Gp {orderId} returned {response} as status");
                return response.StatusCode;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// Works without settings: the base URL, the key and Content-Type are fixed in code, and
        /// the timeout is set to TimeSpan.Zero.
        /// </summary>
        public async Task<HttpStatusCode> prod_lanvilin_inventory_syncAsync(string orderId)
        {
            var GP = new OrderID
            {
                OrderId = orderId
            };
            string gpjson = JsonConvert.SerializeObject(GP);

            var client = new RestSharp.RestClient(new RestSharp.RestClientOptions("https://www.store.example/cbizapi/")
            {
                Timeout = TimeSpan.Zero
            });

            var request = new RestSharp.RestRequest();
            // This trace runs before the headers and body are added, so it serializes a request
            // that is still empty.
            logger.Trace("Gp Request " + JsonConvert.SerializeObject(request));
            request.AddHeader("X-Key", "YOUR_API_KEY");
            request.AddHeader("Content-Type", "application/json");
            request.AddJsonBody(gpjson);
            RestSharp.RestResponse response = await client.PostAsync(request);
            logger.Trace("Gp Response " + JsonConvert.SerializeObject(response));
            return response.StatusCode;
        }

    }
    /// <summary>
    /// Is the request payload, which serializes as an object with a single OrderId field.
    /// </summary>
    public class OrderID
    {
        public string OrderId { get; set; }
    }
}
