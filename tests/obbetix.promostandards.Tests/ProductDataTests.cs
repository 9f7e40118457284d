/*
 * Builds Product Data requests in one wrapper (request element and namespaces, version,
 * credentials, then the fields), posts them through Soap.Call and checks the reply by local name.
 * Tests use products 1001 and 2002, the plain and the A-prefixed ids, and an unknown id.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace obbetix.promostandards.Tests
{
    /// <summary>
    /// The four Product Data operations, called as partner/secret against the sample products 1001 and 2002.
    /// </summary>
    [Collection("program")]
    public class ProductDataTests
    {
        /// <summary>
        /// Same wrapper as the pricing tests but with the 2.0.0 Product Data namespaces and
        /// version. The fields string follows the credentials.
        /// </summary>
        private static XElement Call(string action, string request, string fields)
        {
            string body = "<" + request + " xmlns=\"http://www.promostandards.org/WSDL/ProductDataService/2.0.0/\" xmlns:s=\"http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/\">"
                + "<s:wsVersion>2.0.0</s:wsVersion><s:id>partner</s:id><s:password>secret</s:password>" + fields + "</" + request + ">";
            return Soap.Call("ProductDataService", action, body);
        }

        /// <summary>
        /// In this request the localization fields come before the product id.
        /// </summary>
        private static XElement GetProduct(string productId)
        {
            return Call("getProduct", "GetProductRequest",
                "<s:localizationCountry>US</s:localizationCountry><s:localizationLanguage>en</s:localizationLanguage><s:productId>" + productId + "</s:productId>");
        }

        [Fact]
        public void GetProductAnswersTheProductWithItsPartsPricesAndFobPoints()
        {
            var reply = GetProduct("1001");
            Assert.Equal("Classic Cotton Tee", reply.First("productName"));
            // One part id is taken per ProductPart, and Distinct keeps the first appearance of
            // each, so the order is the order in the reply.
            Assert.Equal(new[] { "A1001-BLK", "A1001-RED", "A1001-WHT" }, reply.Descendants().Where(e => e.Name.LocalName == "ProductPart").Select(e => e.First("partId")).Distinct());
            Assert.Equal(new[] { "Blank", "Blank", "Decorated" }, reply.All("groupName"));
            // Take(3) checks only the first three prices, which keep four decimals here, unlike
            // the pricing replies.
            Assert.Equal(new[] { "8.5000", "7.2500", "6.5000" }, reply.All("price").Take(3));
            Assert.Equal(new[] { "1", "2" }, reply.All("fobId"));
            // Single throws unless exactly one RelatedProduct is present.
            Assert.Equal("A2002", reply.Descendants().Single(e => e.Name.LocalName == "RelatedProduct").First("productId"));
            // Each location is paired with both methods in turn, giving six location and
            // decoration pairs.
            Assert.Equal(new[] { "Front Screen Print", "Front Embroidery", "Back Screen Print", "Back Embroidery", "Left Sleeve Screen Print", "Left Sleeve Embroidery" },
                reply.Descendants().Where(e => e.Name.LocalName == "LocationDecoration").Select(e => e.First("locationName") + " " + e.First("decorationName")));
        }

        [Fact]
        public void GetProductDateModifiedListsThePartsChangedSince()
        {
            // Only the three 1001 parts count as changed after this timestamp; no 2002 part
            // appears.
            var reply = Call("getProductDateModified", "GetProductDateModifiedRequest", "<s:changeTimeStamp>2024-01-01T00:00:00</s:changeTimeStamp>");
            Assert.Equal(new[] { "A1001-BLK", "A1001-RED", "A1001-WHT" }, reply.All("partId"));
        }

        [Fact]
        public void GetProductCloseOutListsTheClosedOutPart()
        {
            // The request carries no fields, so this lists closed-out parts across products; only
            // A1001-RED qualifies.
            Assert.Equal(new[] { "A1001-RED" }, Call("getProductCloseOut", "GetProductCloseOutRequest", "").All("partId"));
        }

        [Fact]
        public void GetProductSellableListsTheSellablePartsOfAProduct()
        {
            // With isSellable true, A1001-RED, which is closed out, is left out of the 1001 parts.
            var reply = Call("getProductSellable", "GetProductSellableRequest", "<s:productId>1001</s:productId><s:isSellable>true</s:isSellable>");
            Assert.Equal(new[] { "A1001-BLK", "A1001-WHT" }, reply.All("partId"));
        }

        [Fact]
        public void PartnerIdAndStoredIdFindTheSameProduct()
        {
            Assert.Equal("A2002", GetProduct("2002").First("productId"));
            Assert.Equal("A2002", GetProduct("A2002").First("productId"));
        }

        [Fact]
        public void UnknownProductAnswers130()
        {
            // An unknown product gives 130 here, where the pricing operations answer 400.
            Assert.Equal("130", GetProduct("9999").First("code"));
        }

        [Fact]
        public void EmptyProductIdAnswers120()
        {
            var reply = GetProduct("");
            Assert.Equal("120", reply.First("code"));
            Assert.Contains("[ProductId]", reply.First("description"));
        }
    }
}
