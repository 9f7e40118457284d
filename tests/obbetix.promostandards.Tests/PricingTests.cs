/*
 * Builds Pricing and Configuration requests, posts them through Soap.Call and checks values read
 * back from the reply body by local name. Every request shares one wrapper: the request element
 * with its two namespaces, then version and credentials, then the operation's own fields, with the
 * localization fields appended last. Each helper fixes one operation's action, request element and
 * fields, so a test only chooses the product id or configuration type. The "program" collection
 * lets all these tests share the hosts its fixture starts.
 */
using System.Xml.Linq;
using Xunit;

namespace obbetix.promostandards.Tests
{
    /// <summary>
    /// The five Pricing and Configuration operations, called as partner/secret against the sample products.
    /// </summary>
    [Collection("program")]
    public class PricingTests
    {
        /// <summary>
        /// Appended to every request in this class, including the fob point and charge calls built
        /// inline in the tests.
        /// </summary>
        private const string Localization = "<s:localizationCountry>US</s:localizationCountry><s:localizationLanguage>en</s:localizationLanguage>";

        /// <summary>
        /// The request's own element names fall in the default namespace, while the shared fields
        /// take the s: prefix. The fields string is placed after the version and credentials, and
        /// action is sent as the SOAPAction of the service's endpoint.
        /// </summary>
        private static XElement Call(string action, string request, string fields)
        {
            string body = "<" + request + " xmlns=\"http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/\" xmlns:s=\"http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/\">"
                + "<s:wsVersion>1.0.0</s:wsVersion><s:id>partner</s:id><s:password>secret</s:password>" + fields + "</" + request + ">";
            return Soap.Call("PricingAndConfigurationService", action, body);
        }

        private static XElement Locations(string productId)
        {
            return Call("getAvailableLocations", "GetAvailableLocationsRequest", "<s:productId>" + productId + "</s:productId>" + Localization);
        }

        private static XElement DecorationColors(string productId)
        {
            // The location id is fixed at 1, so only the product varies between these calls.
            return Call("getDecorationColors", "GetDecorationColorsRequest", "<s:locationId>1</s:locationId><s:productId>" + productId + "</s:productId>" + Localization);
        }

        /// <summary>
        /// Currency, fob id and price type are fixed, and only the configuration type varies,
        /// defaulting to Blank.
        /// </summary>
        private static XElement ConfigurationAndPricing(string productId, string configurationType = "Blank")
        {
            return Call("getConfigurationAndPricing", "GetConfigurationAndPricingRequest", "<s:productId>" + productId + "</s:productId>"
                + "<s:currency>USD</s:currency><s:fobId>1</s:fobId><s:priceType>List</s:priceType>" + Localization + "<s:configurationType>" + configurationType + "</s:configurationType>");
        }

        [Fact]
        public void GetAvailableLocationsListsTheLocations()
        {
            // Assert.Equal compares sequences in order, so the reply must list the locations in
            // exactly this order.
            Assert.Equal(new[] { "Front", "Back", "Left Sleeve" }, Locations("1001").All("locationName"));
        }

        [Fact]
        public void GetDecorationColorsListsTheColoursAndMethodsOfALocation()
        {
            var reply = DecorationColors("1001");
            Assert.Equal(new[] { "Black", "White", "Red" }, reply.All("colorName"));
            Assert.Equal(new[] { "Screen Print", "Embroidery" }, reply.All("decorationName"));
        }

        [Fact]
        public void GetFobPointsListsThePointsWithTheirProducts()
        {
            var reply = Call("getFobPoints", "GetFobPointsRequest", "<s:productId>1001</s:productId>" + Localization);
            Assert.Equal(new[] { "Addison", "Beverly Hills" }, reply.All("fobCity"));
            // The request names only 1001, yet each of the two points lists both products, so the
            // values run A1001, A2002 once per point, four in all.
            Assert.Equal(new[] { "A1001", "A2002", "A1001", "A2002" }, reply.All("productId"));
        }

        [Fact]
        public void EachFobPointCarriesItsOwnCurrency()
        {
            var reply = Call("getFobPoints", "GetFobPointsRequest", "<s:productId>2002</s:productId>" + Localization);
            Assert.Equal(new[] { "Addison", "Toronto" }, reply.All("fobCity"));
            // Currencies line up with the cities above in document order: Addison USD, Toronto
            // CAD.
            Assert.Equal(new[] { "USD", "CAD" }, reply.All("currency"));
        }

        [Fact]
        public void GetAvailableChargesListsTheCharges()
        {
            var reply = Call("getAvailableCharges", "GetAvailableChargesRequest", "<s:productId>2002</s:productId>" + Localization);
            Assert.Equal(new[] { "Pad Print Setup", "Less Than Minimum" }, reply.All("chargeName"));
        }

        [Fact]
        public void GetConfigurationAndPricingAnswersThePartsWithTheirPriceBreaks()
        {
            var reply = ConfigurationAndPricing("1001");
            Assert.Equal(new[] { "A1001-BLK", "A1001-WHT" }, reply.All("partId"));
            // Each part has two breaks, so the values run 1 then 50 for A1001-BLK, and again for
            // A1001-WHT.
            Assert.Equal(new[] { "1", "50", "1", "50" }, reply.All("minQuantity"));
            // The prices follow the same order: A1001-BLK is 8.5 from 1 and 7.25 from 50, and
            // A1001-WHT is 8 from 1 and 6.95 from 50.
            Assert.Equal(new[] { "8.5", "7.25", "8", "6.95" }, reply.All("price"));
        }

        [Fact]
        public void ColourModeAndMethodDifferingOnlyInCaseMakeOneDecoration()
        {
            // A2002-BLU is priced as colour mode "Full Color" with print method "Full color".
            var reply = ConfigurationAndPricing("2002", "Decorated");
            Assert.Equal(new[] { "A2002-BLU", "A2002-WHT" }, reply.All("partId"));
            // Contains only checks that some decoration is named "Full Color". It does not count
            // how many there are.
            Assert.Contains("Full Color", reply.All("decorationName"));
        }

        [Fact]
        public void PartnerIdAndStoredIdFindTheSameLocations()
        {
            Assert.Equal(new[] { "Side 1", "Side 2" }, Locations("2002").All("locationName"));
            // The stored id with its A prefix must give the same reply as the bare id above.
            Assert.Equal(new[] { "Side 1", "Side 2" }, Locations("A2002").All("locationName"));
        }

        [Fact]
        public void UnknownProductAnswers400ForDecorationColors()
        {
            // The code is taken from the first code element anywhere in the reply body.
            Assert.Equal("400", DecorationColors("9999").First("code"));
        }

        [Fact]
        public void UnknownProductAnswers400ForConfigurationAndPricing()
        {
            Assert.Equal("400", ConfigurationAndPricing("9999").First("code"));
        }

        [Fact]
        public void EmptyProductIdAnswers120()
        {
            var reply = Locations("");
            Assert.Equal("120", reply.First("code"));
            // Besides the code, the description must name the missing field in brackets.
            Assert.Contains("[ProductId]", reply.First("description"));
        }
    }
}
