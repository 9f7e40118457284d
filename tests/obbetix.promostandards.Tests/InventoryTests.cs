/*
 * Exercises inventory lookups on product A1001 through two helpers that wrap a request body around
 * a shared header holding the version and partner credentials. Levels adds an optional Filter
 * element, so one helper covers unfiltered, part, colour and size queries. The asserted order of
 * parts and quantities is the reply's order, not a sort. Error cases check only the first code:
 * 600 for unknown or unprefixed products, 630 when filters match nothing and 120 when the product
 * id is empty.
 */
using Xunit;

namespace obbetix.promostandards.Tests
{
    /// <summary>
    /// getFilterValues and getInventoryLevels on the sample tee (A1001: Navy S/M/L/XXL, Red M/L).
    /// </summary>
    [Collection("program")]
    public class InventoryTests
    {
        /// <summary>
        /// Opens with a space and ends mid-body, so each caller prepends the request element name
        /// and appends the product id and closing tag.
        /// </summary>
        private const string Head = " xmlns=\"http://www.promostandards.org/WSDL/Inventory/2.0.0/\" xmlns:s=\"http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/\">"
            + "<s:wsVersion>2.0.0</s:wsVersion><s:id>partner</s:id><s:password>secret</s:password>";

        /// <summary>
        /// An empty filter leaves out the Filter element entirely rather than sending an empty one.
        /// </summary>
        private static System.Xml.Linq.XElement Levels(string productId, string filter = "")
        {
            string body = "<GetInventoryLevelsRequest" + Head + "<s:productId>" + productId + "</s:productId>"
                + (filter == "" ? "" : "<s:Filter>" + filter + "</s:Filter>") + "</GetInventoryLevelsRequest>";
            return Soap.Call("InventoryService", "getInventoryLevels", body);
        }

        private static System.Xml.Linq.XElement FilterValues(string productId)
        {
            return Soap.Call("InventoryService", "getFilterValues", "<GetFilterValuesRequest" + Head + "<s:productId>" + productId + "</s:productId></GetFilterValuesRequest>");
        }

        [Fact]
        public void FilterValuesListColoursSizesAndParts()
        {
            var reply = FilterValues("A1001");
            Assert.Equal(new[] { "Navy", "Red" }, reply.All("partColor"));
            // Sizes come back as labels, so the stored XXL appears as 2XL while the part id keeps
            // XXL.
            Assert.Equal(new[] { "S", "M", "L", "2XL" }, reply.All("labelSize"));
            Assert.Equal(new[] { "A1001-Navy-S", "A1001-Navy-M", "A1001-Navy-L", "A1001-Red-M", "A1001-Red-L", "A1001-Navy-XXL" }, reply.All("partId"));
        }

        [Fact]
        public void FilterValuesOfAnUnknownProductAnswer600()
        {
            Assert.Equal("600", FilterValues("A9999").First("code"));
        }

        [Fact]
        public void InventoryLevelsListEveryPartWithItsQuantity()
        {
            var reply = Levels("A1001");
            Assert.Equal(new[] { "A1001-Navy-S", "A1001-Navy-M", "A1001-Navy-L", "A1001-Red-M", "A1001-Red-L", "A1001-Navy-XXL" }, reply.All("partId"));
            // Quantities line up with the part ids above by position. Navy L is listed with zero
            // rather than dropped.
            Assert.Equal(new[] { "120.00", "80.00", "0.00", "45.00", "60.00", "25.00" }, reply.All("value"));
        }

        [Fact]
        public void PartIdFilterKeepsOnlyThoseParts()
        {
            var reply = Levels("A1001", "<s:partIdArray><s:partId>A1001-Red-M</s:partId><s:partId>A1001-Navy-L</s:partId></s:partIdArray>");
            // The reply lists the parts in stored order, not in the order they were requested.
            Assert.Equal(new[] { "A1001-Navy-L", "A1001-Red-M" }, reply.All("partId"));
        }

        [Fact]
        public void ColourAndSizeFiltersBothApply()
        {
            // 2XL reaches the stored size XXL.
            var reply = Levels("A1001", "<s:LabelSizeArray><s:labelSize>M</s:labelSize><s:labelSize>2XL</s:labelSize></s:LabelSizeArray><s:PartColorArray><s:partColor>Navy</s:partColor></s:PartColorArray>");
            // Colour and size filters intersect: Navy rules out Red M, leaving Navy M and Navy
            // XXL.
            Assert.Equal(new[] { "A1001-Navy-M", "A1001-Navy-XXL" }, reply.All("partId"));
        }

        [Fact]
        public void ProductIdWithoutThePrefixAnswers600()
        {
            // The partner must send the A prefix on this service.
            Assert.Equal("600", Levels("1001").First("code"));
        }

        [Fact]
        public void UnknownProductAnswers600()
        {
            Assert.Equal("600", Levels("A9999").First("code"));
        }

        [Fact]
        public void FilterMatchingNothingAnswers630()
        {
            var reply = Levels("A1001", "<s:PartColorArray><s:partColor>Pink</s:partColor></s:PartColorArray>");
            Assert.Equal("630", reply.First("code"));
            // A 630 reply carries no parts at all.
            Assert.Empty(reply.All("partId"));
        }

        [Fact]
        public void MissingProductIdAnswers120()
        {
            // An empty string still sends an empty productId element, which is treated as missing.
            Assert.Equal("120", Levels("").First("code"));
        }
    }
}
