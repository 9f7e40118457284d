/*
 * Exercises media lookup and modification-date queries through Media, which sends version 1.1.0 by
 * default and appends raw filter fragments after the credentials. Product ids go in without the
 * prefix the stored ids carry, and the service adds it when it is absent. The a2002 case shows it
 * also accepts a lowercase prefix. Assertions read flat lists across all media items, so urls,
 * class types and part ids are compared in reply order. Error cases cover an unknown product
 * (130), a missing id (120) and a version other than 1.1.0 (115).
 */
using System.Linq;
using Xunit;

namespace obbetix.promostandards.Tests
{
    /// <summary>
    /// getMediaContent and getMediaDateModified (MediaContentService -> MediaContentDataService).
    /// The partner sends product ids without the "A" prefix the product database carries.
    /// </summary>
    [Collection("program")]
    public class MediaContentTests
    {
        /// <summary>
        /// Declares both the default namespace and the s prefix namespace; the prefixed one holds
        /// the shared objects.
        /// </summary>
        private const string Ns = "xmlns=\"http://www.promostandards.org/WSDL/MediaService/1.0.0/\" xmlns:s=\"http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/\"";

        /// <summary>
        /// wsVersion is a parameter so that one test can send 1.0.0 and get 115.
        /// </summary>
        private static System.Xml.Linq.XElement Media(string filters, string wsVersion = "1.1.0")
        {
            return Soap.Call("MediaContentService", "getMediaContent", "<GetMediaContentRequest " + Ns + "><s:wsVersion>" + wsVersion + "</s:wsVersion>"
                + "<s:id>partner</s:id><s:password>secret</s:password>" + filters + "</GetMediaContentRequest>");
        }

        [Fact]
        public void MediaOfAPartWithClassTypesDecorationsAndLocations()
        {
            var reply = Media("<s:productId>1001</s:productId><s:partId>A1001-BLK</s:partId>");
            Assert.Equal(new[] { "https://media.example.test/A1001/blk-front.jpg", "https://media.example.test/A1001/blk-back.jpg", "https://media.example.test/A1001/blk-decorated.jpg" }, reply.All("url"));
            // url is a shared object, like productId and partId.
            Assert.Equal("http://www.promostandards.org/WSDL/MediaService/1.0.0/SharedObjects/", reply.Descendants().First(e => e.Name.LocalName == "url").Name.NamespaceName);
            // There are five class type ids for three urls, so at least one image carries more
            // than one class type; 2001 appears twice.
            Assert.Equal(new[] { "1006", "2001", "2002", "1007", "2001" }, reply.All("classTypeId"));
            Assert.Equal(new[] { "Screen Print", "Embroidery" }, reply.All("decorationName"));
            Assert.Equal(new[] { "Front", "Back" }, reply.All("locationName"));
        }

        [Fact]
        public void ClassTypeFilterSpansTheParts()
        {
            var reply = Media("<s:productId>1001</s:productId><s:classType>2001</s:classType>");
            // The black part appears twice because two of its images carry class 2001. With no
            // partId in the request, every part of the product is searched.
            Assert.Equal(new[] { "A1001-BLK", "A1001-WHT", "A1001-BLK" }, reply.All("partId"));
        }

        [Fact]
        public void MediaTypeOtherThanTheImageDefault()
        {
            // Without mediaType the service defaults to images, so the spec sheet only shows up
            // when Document is asked for.
            Assert.Equal(new[] { "https://media.example.test/A1001/spec-sheet.pdf" }, Media("<s:mediaType>Document</s:mediaType><s:productId>1001</s:productId>").All("url"));
        }

        [Fact]
        public void ProductIdWithThePrefixIsNotPrefixedAgain()
        {
            // Lowercase a2002 still counts as prefixed and maps to A2002.
            Assert.Equal(new[] { "A2002-WHT" }, Media("<s:productId>a2002</s:productId>").All("partId"));
        }

        [Fact]
        public void UnknownProductGives130()
        {
            Assert.Equal("130", Media("<s:productId>9999</s:productId>").First("code"));
        }

        [Fact]
        public void MissingProductIdGives120()
        {
            // Passing an empty string sends no productId element at all.
            Assert.Equal("120", Media("").First("code"));
        }

        [Fact]
        public void WsVersionOtherThan110Gives115()
        {
            Assert.Equal("115", Media("<s:productId>1001</s:productId>", "1.0.0").First("code"));
        }

        [Fact]
        public void DateModifiedListsThePartsChangedSince()
        {
            // The action here carries a urn: prefix, unlike the other calls.
            var reply = Soap.Call("MediaContentService", "urn:getMediaDateModified", "<GetMediaDateModifiedRequest " + Ns + "><s:wsVersion>1.1.0</s:wsVersion>"
                + "<s:id>partner</s:id><s:password>secret</s:password><s:changeTimeStamp>2024-01-01T00:00:00</s:changeTimeStamp></GetMediaDateModifiedRequest>");
            Assert.Equal(new[] { "A1001" }, reply.All("productId"));
            // Only one part changed since the timestamp, and it is reported with its prefixed
            // product id.
            Assert.Equal(new[] { "A1001-BLK" }, reply.All("partId"));
        }
    }
}
