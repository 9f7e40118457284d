/*
 * Queries invoices and voided invoices for the partner account under query types 1 to 4: purchase
 * order, invoice number, invoice date and availability since a timestamp. Both actions go through
 * Call, which wraps the query fragment in the named request element along with the Invoice 1.0.0
 * namespaces and credentials. Invoices and Voided only set the action and element names. Replies
 * are read by element name, so the line items of every invoice come back as one flat list in reply
 * order.
 */
using Xunit;

namespace obbetix.promostandards.Tests
{
    /// <summary>
    /// getInvoices and getVoidedInvoices for partner (vendor V100) by the four query types.
    /// </summary>
    [Collection("program")]
    public class InvoiceTests
    {
        /// <summary>
        /// The query fragment is inserted raw, so a test can leave out required fields to provoke
        /// an error code.
        /// </summary>
        private static System.Xml.Linq.XElement Call(string action, string request, string query)
        {
            string body = "<" + request + " xmlns=\"http://www.promostandards.org/WSDL/Invoice/1.0.0/\" xmlns:s=\"http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/\">"
                + "<s:wsVersion>1.0.0</s:wsVersion><s:id>partner</s:id><s:password>secret</s:password>" + query + "</" + request + ">";
            return Soap.Call("InvoiceService", action, body);
        }

        private static System.Xml.Linq.XElement Invoices(string query) => Call("getInvoices", "GetInvoicesRequest", query);

        private static System.Xml.Linq.XElement Voided(string query) => Call("getVoidedInvoices", "GetVoidedInvoicesRequest", query);

        [Fact]
        public void InvoicesOfAPurchaseOrderComeWithTheirLineItems()
        {
            var reply = Invoices("<s:queryType>1</s:queryType><s:referenceNumber>PO-1001</s:referenceNumber>");
            // PO-1001 has a regular invoice and a credit memo. The line descriptions that follow
            // run across both: two lines, then one.
            Assert.Equal(new[] { "INV-10001", "INV-10003" }, reply.All("invoiceNumber"));
            Assert.Equal(new[] { "INVOICE", "CREDITMEMO" }, reply.All("invoiceType"));
            Assert.Equal(new[] { "Classic Cotton Tee Navy M", "Classic Cotton Tee Red L", "Credit: damaged Classic Cotton Tee Red L" }, reply.All("lineItemDescription"));
            // Only the first invoice's amount and document address are checked.
            Assert.Equal("1305.5", reply.First("invoiceAmount"));
            Assert.Equal("https://documents.example/invoices/V100/INV-10001.pdf", reply.First("invoiceDocumentUrl"));
            // Made by the payment-link stand-in for company 2 and the partner's vendor.
            Assert.Equal(new[] { "http://127.0.0.1:8086/pay/2/V100", "http://127.0.0.1:8086/pay/2/V100" }, reply.All("invoicePaymentUrl"));
        }

        [Fact]
        public void InvoiceNumberSearchFindsThatInvoice()
        {
            var reply = Invoices("<s:queryType>2</s:queryType><s:referenceNumber>INV-10002</s:referenceNumber>");
            Assert.Equal(new[] { "INV-10002" }, reply.All("invoiceNumber"));
            Assert.Equal(new[] { "Insulated Travel Mug Black" }, reply.All("lineItemDescription"));
        }

        [Fact]
        public void DateSearchFindsInvoicesOfThatDate()
        {
            var reply = Invoices("<s:queryType>3</s:queryType><s:requestedDate>2024-06-03</s:requestedDate>");
            Assert.Equal(new[] { "INV-10001" }, reply.All("invoiceNumber"));
            // Counting line item numbers confirms that the date match brings its two lines with
            // it.
            Assert.Equal(2, reply.All("invoiceLineItemNumber").Count);
        }

        [Fact]
        public void AvailableSearchFindsLaterInvoicesButNotVoidedOnes()
        {
            var reply = Invoices("<s:queryType>4</s:queryType><s:availableTimeStamp>2024-06-10T12:00:00</s:availableTimeStamp>");
            // INV-10004 and INV-10005 are voided, so the availability search skips them even
            // though the voided search lists them.
            Assert.Equal(new[] { "INV-10002", "INV-10003" }, reply.All("invoiceNumber"));
        }

        [Fact]
        public void AnotherCustomersPurchaseOrderFindsNothing()
        {
            // PO-9001 belongs to another customer, so the result is empty and no error is
            // asserted.
            Assert.Empty(Invoices("<s:queryType>1</s:queryType><s:referenceNumber>PO-9001</s:referenceNumber>").All("invoiceNumber"));
        }

        [Fact]
        public void UnsupportedQueryTypeAnswers902()
        {
            // Query type 5 lies outside the supported range of 1 to 4.
            Assert.Equal("902", Invoices("<s:queryType>5</s:queryType><s:referenceNumber>PO-1001</s:referenceNumber>").First("code"));
        }

        [Fact]
        public void DateSearchWithoutDateAnswers120()
        {
            // Type 3 needs requestedDate. Leaving it out gives 120, even though this type needs no
            // reference number.
            Assert.Equal("120", Invoices("<s:queryType>3</s:queryType>").First("code"));
        }

        [Fact]
        public void VoidedInvoicesSinceATimeAreListed()
        {
            var reply = Voided("<s:queryType>4</s:queryType><s:availableTimeStamp>2024-06-01T00:00:00</s:availableTimeStamp>");
            // Void dates line up with the invoice numbers by position.
            Assert.Equal(new[] { "INV-10004", "INV-10005" }, reply.All("invoiceNumber"));
            Assert.Equal(new[] { "2024-06-14T11:00:00", "2024-06-21T10:30:00" }, reply.All("voidDate"));
        }

        [Fact]
        public void VoidedDateSearchFindsInvoicesVoidedThatDay()
        {
            Assert.Equal(new[] { "INV-10004" }, Voided("<s:queryType>3</s:queryType><s:requestedDate>2024-06-14</s:requestedDate>").All("invoiceNumber"));
        }

        [Fact]
        public void VoidedPurchaseOrderSearchTakesThePurchaseOrderNumber()
        {
            // On voided invoices, type 1 also takes the purchase order number in referenceNumber.
            Assert.Equal(new[] { "INV-10004" }, Voided("<s:queryType>1</s:queryType><s:referenceNumber>PO-1003</s:referenceNumber>").All("invoiceNumber"));
        }
    }
}
