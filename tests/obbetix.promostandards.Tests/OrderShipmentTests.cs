/*
 * Queries shipment notifications for the partner account by purchase order number (type 1) or
 * sales order number (type 2), with an optional wsVersion override. The helper puts queryType and
 * referenceNumber in the default namespace, while the version and credentials take the s prefix.
 * Replies are flattened by element name, so cities, tracking numbers, carriers and methods across
 * all locations and packages are compared in reply order. Errors: 301 for unknown or other
 * vendors' orders, 125 for the date query type, 120 for an empty reference and 115 for an empty
 * version.
 */
using Xunit;

namespace obbetix.promostandards.Tests
{
    /// <summary>
    /// getOrderShipmentNotification (OrderShipmentNotificationService -> OrderShipmentDataService),
    /// as the partner `partner` (VendorId V100).
    /// </summary>
    [Collection("program")]
    public class OrderShipmentTests
    {
        /// <summary>
        /// queryType is an int, so an unsupported type such as 3 can be sent as easily as a valid
        /// one.
        /// </summary>
        private static System.Xml.Linq.XElement Shipment(int queryType, string referenceNumber, string wsVersion = "1.0.0")
        {
            return Soap.Call("OrderShipmentNotificationService", "getOrderShipmentNotification",
                "<GetOrderShipmentNotificationRequest xmlns=\"http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/\" xmlns:s=\"http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/SharedObjects/\">"
                + "<s:wsVersion>" + wsVersion + "</s:wsVersion><s:id>partner</s:id><s:password>secret</s:password><queryType>" + queryType + "</queryType>"
                + "<referenceNumber>" + referenceNumber + "</referenceNumber></GetOrderShipmentNotificationRequest>");
        }

        [Fact]
        public void ShipmentByPoNumberHasItsLocationsAndPackages()
        {
            var reply = Shipment(1, "PO-1001");
            Assert.Equal("PO-1001", reply.First("purchaseOrderNumber"));
            Assert.Equal(new[] { "SO-5001" }, reply.All("salesOrderNumber"));
            // Ship-from then ship-to city of each of the two locations.
            Assert.Equal(new[] { "Dallas", "San Francisco", "Dallas", "Austin" }, reply.All("city"));
            // Three packages over two locations; the carrier and method lists below line up with
            // these tracking numbers by position.
            Assert.Equal(new[] { "1Z999AA10123456784", "1Z999AA10123456795", "794644790132" }, reply.All("trackingNumber"));
            Assert.Equal(new[] { "UPS", "UPS", "FedEx" }, reply.All("carrier"));
            Assert.Equal(new[] { "Ground", "Ground", "2Day" }, reply.All("shipmentMethod"));
        }

        [Fact]
        public void ShipmentBySalesOrderNumber()
        {
            var reply = Shipment(2, "SO-5003");
            Assert.Equal("PO-1002", reply.First("purchaseOrderNumber"));
            // Counting Package elements confirms that the sales-order path reaches the package
            // data.
            Assert.Equal(2, reply.All("Package").Count);
        }

        [Fact]
        public void LocationWithoutBoxesHasNoPackageArray()
        {
            var reply = Shipment(1, "PO-1003");
            Assert.Single(reply.All("ShipmentLocation"));
            // A location with no packages leaves out PackageArray rather than sending it empty.
            Assert.Empty(reply.All("PackageArray"));
        }

        [Fact]
        public void UnknownReferenceNumberGives301()
        {
            Assert.Equal("301", Shipment(1, "PO-4444").First("code"));
        }

        [Fact]
        public void AnotherVendorsOrderGives301()
        {
            // Another vendor's order gets the same 301 as an unknown number.
            Assert.Equal("301", Shipment(1, "PO-9001").First("code"));
        }

        [Fact]
        public void DateQueryGives125()
        {
            // Type 3 is rejected even with a valid reference number.
            Assert.Equal("125", Shipment(3, "PO-1001").First("code"));
        }

        [Fact]
        public void MissingReferenceNumberGives120()
        {
            Assert.Equal("120", Shipment(1, "").First("code"));
        }

        [Fact]
        public void MissingWsVersionGives115()
        {
            // An empty wsVersion element counts as missing.
            Assert.Equal("115", Shipment(1, "PO-1001", "").First("code"));
        }
    }
}
