/*
 * Sends one two-line purchase order and reads the saved header and detail rows back from the MySQL
 * database to check how each partner field was converted. It also checks the supported order types
 * and sends two failing orders. Sent is shared by every test in the class: the first test to read
 * it, directly or through Rows, posts the order, and the rest reuse its transaction id, so test
 * order does not matter. Rows selects by that id as OrderNo, so each check sees the same saved
 * order.
 */
using System;
using System.Collections.Generic;
using MySqlConnector;
using Xunit;

namespace obbetix.promostandards.Tests
{
    /// <summary>
    /// getSupportedOrderTypes and sendPO (PurchaseOrderService), with the saved order read back from the
    /// obbetix database to check the conversion.
    /// </summary>
    [Collection("program")]
    public class PurchaseOrderTests
    {
        /// <summary>
        /// Opening tag only; Po adds the closing SendPORequest tag at the end of the string.
        /// </summary>
        private const string Open = "<SendPORequest xmlns=\"http://www.promostandards.org/WSDL/PO/1.0.0/\" xmlns:s=\"http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/\">";

        /// <summary>
        /// A PO of two lines: partner line 10 (part A1001-BLK, screen printed, one setup charge) and
        /// partner line 20 (part A2002-WHT, no Configuration).
        /// </summary>
        private static string Po(string wsVersion, string orderNumber, string secondProduct)
        {
            // A template for the fields common to both lines: {0} is the quantity and {1} the unit
            // price, filled in by string.Format, and lineItemTotal is left at 0.
            string line = "<lineType>New</lineType><s:Quantity><s:uom>EA</s:uom><s:value>{0}</s:value></s:Quantity><s:ToleranceDetails><s:tolerance>AllowOverRun</s:tolerance></s:ToleranceDetails>"
                + "<allowPartialShipments>false</allowPartialShipments><s:unitPrice>{1}</s:unitPrice><lineItemTotal>0</lineItemTotal>";
            return Open + "<s:wsVersion>" + wsVersion + "</s:wsVersion><s:id>partner</s:id><s:password>secret</s:password>"
                + "<PO><orderType>Configured</orderType><orderNumber>" + orderNumber + "</orderNumber><orderDate>2024-05-01</orderDate><totalAmount>78</totalAmount><rush>false</rush><s:currency>USD</s:currency>"
                + "<ShipmentArray><s:Shipment><s:allowConsolidation>false</s:allowConsolidation><s:blindShip>true</s:blindShip><s:packingListRequired>false</s:packingListRequired>"
                + "<s:FreightDetails><s:carrier>UPS</s:carrier><s:service>GROUND</s:service></s:FreightDetails><s:ShipTo><s:ContactDetails><s:attentionTo>Jo Smith</s:attentionTo><s:city>Austin</s:city></s:ContactDetails></s:ShipTo></s:Shipment></ShipmentArray>"
                + "<LineItemArray><LineItem><lineNumber>10</lineNumber><s:description>Tee</s:description>" + string.Format(line, 12, "5.5") + "<s:productId>A1001</s:productId>"
                + "<PartArray><s:Part><s:partId>A1001-BLK</s:partId></s:Part></PartArray><s:Configuration><s:ChargeArray><s:Charge><s:chargeId>S1</s:chargeId><s:chargeType>Setup</s:chargeType><s:Quantity><s:uom>EA</s:uom><s:value>1</s:value></s:Quantity></s:Charge></s:ChargeArray>"
                + "<s:LocationArray><s:Location><s:locationName>Front</s:locationName><s:DecorationArray><s:Decoration><s:decorationName>Screen Print</s:decorationName><s:Artwork/></s:Decoration></s:DecorationArray></s:Location></s:LocationArray></s:Configuration></LineItem>"
                + "<LineItem><lineNumber>20</lineNumber><s:description>Mug</s:description>" + string.Format(line, 3, 4) + secondProduct
                + "<PartArray><s:Part><s:partId>A2002-WHT</s:partId></s:Part></PartArray></LineItem></LineItemArray><termsAndConditions>none</termsAndConditions></PO></SendPORequest>";
        }

        /// <summary>The PO above, sent once with a new order number; its transaction id.</summary>
        private static readonly Lazy<string> Sent = new Lazy<string>(() =>
            Soap.Call("PurchaseOrderService", "sendPO", Po("1.0.0", "T-" + DateTime.Now.Ticks, "<s:productId>A2002</s:productId>")).First("transactionId"));

        /// <summary>The named columns of the saved order's rows (header or details), in line order.</summary>
        private static List<Dictionary<string, string>> Rows(string table, params string[] columns)
        {
            var rows = new List<Dictionary<string, string>>();
            using (var con = new MySqlConnection("Server=127.0.0.1;Database=obbetix;Uid=promo;Pwd=promo;SslMode=None"))
            using (var cmd = new MySqlCommand("SELECT " + string.Join(",", columns) + " FROM " + table + " WHERE OrderNo = @no ORDER BY " + (table == "order_details" ? "OrderDetailId" : "OrderNo"), con))
            {
                // int.Parse throws if the transaction id is not numeric, and reading Sent.Value
                // here posts the order if no test has yet.
                cmd.Parameters.AddWithValue("@no", int.Parse(Sent.Value));
                con.Open();
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, string>();
                        foreach (string column in columns)
                            row[column] = reader.IsDBNull(reader.GetOrdinal(column)) ? null : reader[column].ToString();
                        rows.Add(row);
                    }
            }
            return rows;
        }

        [Fact]
        public void GetSupportedOrderTypesListsTheSampleTypes()
        {
            string body = "<GetSupportedOrderTypesRequest xmlns=\"http://www.promostandards.org/WSDL/PO/1.0.0/\" xmlns:s=\"http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/\">"
                + "<s:wsVersion>1.0.0</s:wsVersion><s:id>partner</s:id><s:password>secret</s:password></GetSupportedOrderTypesRequest>";
            var reply = Soap.Call("PurchaseOrderService", "getSupportedOrderTypes", body);
            Assert.Equal(new[] { "Blank", "Sample", "Simple", "Configured" }, reply.All("typeName"));
            // Index 3 is the fourth entry, Configured, whose id is 4.
            Assert.Equal("4", reply.All("TypeId")[3]);
        }

        [Fact]
        public void SendPOSavesTheOrderUnderItsTransactionId()
        {
            Assert.True(int.Parse(Sent.Value) > 0);
            // Index 0 is the order's only header row.
            var header = Rows("order_header", "OrderNumber", "BPCustomer", "Carrier", "BlindShip", "ShippingContact")[0];
            Assert.StartsWith("T-", header["OrderNumber"]);
            Assert.Equal("V100", header["BPCustomer"]);
            Assert.Equal("UPS", header["Carrier"]);
            Assert.Equal("True", header["BlindShip"]);
            // The first word of the partner's attentionTo becomes Firstname. The match is on exact
            // JSON text, including the space after the colon.
            Assert.Contains("\"Firstname\": \"Jo\"", header["ShippingContact"]);
            // The store stand-in (tools/setup.sh) logs each inventory sync it takes to logs/store.log.
            string storeLog = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "logs", "store.log");
            // The path climbs five directories from the test binary directory. The logged line
            // must end in a newline, so a longer id sharing this one as a prefix cannot match.
            Assert.Contains("inventory synced for order " + Sent.Value + "\n", System.IO.File.ReadAllText(storeLog));
        }

        [Fact]
        public void LinesAreNumberedFromOneWhileThePartnersNumberBecomesItemAndDesignId()
        {
            var lines = Rows("order_details", "Line", "OrderItemID", "DesignID", "SellerSku", "ItemQuantity");
            // Saved lines are renumbered 1 and 2 whatever the partner used (10 and 20).
            Assert.Equal(new[] { "1", "2" }, new[] { lines[0]["Line"], lines[1]["Line"] });
            Assert.Equal("20", lines[1]["OrderItemID"]);
            Assert.Equal("20", lines[1]["DesignID"]);
            // SellerSku takes the line's productId, A2002 here.
            Assert.Equal("A2002", lines[1]["SellerSku"]);
            Assert.Equal("3", lines[1]["ItemQuantity"]);
        }

        [Fact]
        public void ColourIsThePartIdSegmentAfterTheFirstDash()
        {
            var lines = Rows("order_details", "ItemColor");
            Assert.Equal("BLK", lines[0]["ItemColor"]);
            // A1001-BLK gives BLK and A2002-WHT gives WHT.
            Assert.Equal("WHT", lines[1]["ItemColor"]);
        }

        [Fact]
        public void DecoratedLineCarriesDesignWithProductDataAndSetupCharges()
        {
            var line = Rows("order_details", "CustomDesign", "DesignInformation", "SetupCharge")[0];
            Assert.Equal("True", line["CustomDesign"]);
            // DesignInformation holds the line's locations and decorations together with product
            // data such as the product name.
            Assert.Contains("\"locationName\":\"Front\"", line["DesignInformation"]);
            Assert.Contains("\"productName\":\"Classic Cotton Tee\"", line["DesignInformation"]);
            // SetupCharge holds the line's charges, here the one Setup charge S1.
            Assert.Contains("\"chargeId\":\"S1\"", line["SetupCharge"]);
        }

        [Fact]
        public void UndecoratedLineIsSavedWithoutDesign()
        {
            var line = Rows("order_details", "CustomDesign", "DesignInformation", "SetupCharge")[1];
            Assert.Equal("False", line["CustomDesign"]);
            Assert.Null(line["DesignInformation"]);
            Assert.Null(line["SetupCharge"]);
        }

        [Fact]
        public void FailedSaveAnswers999WithTheProcedureMessage()
        {
            var reply = Soap.Call("PurchaseOrderService", "sendPO", Po("1.0.0", "T-failed", ""));
            // A failed save still answers, with a transaction id of 0 and a description that names
            // the SellerSku column.
            Assert.Equal("0", reply.First("transactionId"));
            Assert.Equal("999", reply.First("code"));
            Assert.Contains("SellerSku", reply.First("description"));
        }

        [Fact]
        public void SendPOWithoutWsVersionAnswers115()
        {
            // An empty wsVersion gives code 115 before any save is tried.
            var reply = Soap.Call("PurchaseOrderService", "sendPO", Po("", "T-noversion", ""));
            Assert.Equal("115", reply.First("code"));
        }
    }
}
