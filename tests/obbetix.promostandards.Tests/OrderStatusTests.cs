/*
 * Queries order status types and order status details for the partner account, with every request
 * field in one default namespace and no prefix. Details sets the version, credentials and status
 * timestamp, and varies only the query type and reference number. Errors here are checked by
 * message text rather than by code. A lookup of another vendor's order returns an empty list with
 * no error.
 */
using Xunit;

namespace obbetix.promostandards.Tests
{
    /// <summary>
    /// getOrderStatusTypes and getOrderStatusDetails (OrderStatusService -> OrderStatusDataService),
    /// as the partner `partner` (VendorId V100).
    /// </summary>
    [Collection("program")]
    public class OrderStatusTests
    {
        private const string Ns = "xmlns=\"http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/\"";

        /// <summary>
        /// The early fixed status timestamp keeps every listed status of the sample orders within
        /// range.
        /// </summary>
        private static System.Xml.Linq.XElement Details(int queryType, string referenceNumber)
        {
            return Soap.Call("OrderStatusService", "getOrderStatusDetails", "<GetOrderStatusDetailsRequest " + Ns + "><wsVersion>1.0.0</wsVersion><id>partner</id><password>secret</password>"
                + "<queryType>" + queryType + "</queryType><referenceNumber>" + referenceNumber + "</referenceNumber><statusTimeStamp>2024-01-01T00:00:00</statusTimeStamp></GetOrderStatusDetailsRequest>");
        }

        [Fact]
        public void StatusTypesListsTheActiveTypes()
        {
            var reply = Soap.Call("OrderStatusService", "getOrderStatusTypes", "<GetOrderStatusTypesRequest " + Ns + "><wsVersion>1.0.0</wsVersion><id>partner</id><password>secret</password></GetOrderStatusTypesRequest>");
            // There are fourteen active types, and the first has id 10.
            Assert.Equal(14, reply.All("id").Count);
            Assert.Equal("10", reply.First("id"));
            Assert.Contains("Proof Hold", reply.All("name"));
        }

        [Fact]
        public void DetailsByPoNumberListEveryStatusOfEachSalesOrder()
        {
            var reply = Details(1, "PO-1001");
            Assert.Equal(new[] { "PO-1001" }, reply.All("purchaseOrderNumber"));
            // There is one row per status per sales order: four for SO-5001 and two for SO-5002,
            // all under one purchase order.
            Assert.Equal(new[] { "SO-5001", "SO-5001", "SO-5001", "SO-5001", "SO-5002", "SO-5002" }, reply.All("factoryOrderNumber"));
            Assert.Equal(new[] { "10", "20", "60", "80", "10", "42" }, reply.All("statusID"));
            // These flags line up with the statuses above by position; only status 42 on SO-5002
            // needs a response.
            Assert.Equal(new[] { "false", "false", "false", "false", "false", "true" }, reply.All("responseRequired"));
        }

        [Fact]
        public void DetailsBySalesOrderNumberGiveItsPurchaseOrder()
        {
            var reply = Details(2, "SO-5003");
            Assert.Equal("PO-1002", reply.First("purchaseOrderNumber"));
            Assert.Equal(new[] { "10", "20", "75", "80" }, reply.All("statusID"));
        }

        [Fact]
        public void AnotherVendorsOrderIsNotShown()
        {
            var reply = Details(1, "PO-9001");
            Assert.Empty(reply.All("OrderStatus"));
            // First returning null shows that the reply carries no errorMessage.
            Assert.Null(reply.First("errorMessage"));
        }

        [Fact]
        public void DateQueryIsRejected()
        {
            Assert.Equal("Unsupported value [QueryType]", Details(3, "PO-1001").First("errorMessage"));
        }

        [Fact]
        public void ReferenceNumberIsRequired()
        {
            Assert.Equal("The following field(s) are required [ReferenceNumber]", Details(1, "").First("errorMessage"));
        }

        [Fact]
        public void StatusTypesWithoutWsVersionGiveThePlaceholder()
        {
            var reply = Soap.Call("OrderStatusService", "getOrderStatusTypes", "<GetOrderStatusTypesRequest " + Ns + "><id>partner</id><password>secret</password></GetOrderStatusTypesRequest>");
            // Without wsVersion the reply still holds a type entry, with id -1 and the error text
            // in place of data.
            Assert.Equal("-1", reply.First("id"));
            Assert.Equal("wsVersion not found", reply.First("errorMessage"));
        }
    }
}
