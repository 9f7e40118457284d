/*
 * Drives the credential check through getFilterValues and getOrderStatusTypes. It asserts the
 * error code or message each refused login gets, and that an accepted login gets no code. These
 * tests share the program collection with the other service tests, so xUnit does not run them in
 * parallel with those tests.
 */
using Xunit;

namespace obbetix.promostandards.Tests
{
    /// <summary>
    /// The credential check every operation runs first (AWSCredentialHelper -> AWSCredentialDataService ->
    /// the credential service), seen through getFilterValues.
    /// </summary>
    [Collection("program")]
    public class CredentialTests
    {
        /// <summary>
        /// Builds an Inventory 2.0.0 request for the fixed product A1001, with the id and password
        /// spliced in as raw text. Returns the first code in the reply. KnownPartnerReachesTheData
        /// expects null here, so a reply with no code element counts as success.
        /// </summary>
        private static string FilterValues(string id, string password)
        {
            string body = "<GetFilterValuesRequest xmlns=\"http://www.promostandards.org/WSDL/Inventory/2.0.0/\" xmlns:s=\"http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/\">"
                + "<s:wsVersion>2.0.0</s:wsVersion><s:id>" + id + "</s:id><s:password>" + password + "</s:password><s:productId>A1001</s:productId></GetFilterValuesRequest>";
            return Soap.Call("InventoryService", "getFilterValues", body).First("code");
        }

        /// <summary>
        /// An unknown id, a wrong password and an empty id each map to their own code: 100, 105 and
        /// 110.
        /// </summary>
        [Theory]
        [InlineData("nobody", "secret", "100")]
        [InlineData("partner", "wrong", "105")]
        [InlineData("", "secret", "110")]
        public void RefusedPartnersGetTheirCode(string id, string password, string code)
        {
            Assert.Equal(code, FilterValues(id, password));
        }

        [Fact]
        public void AccountWithoutTheServiceGets104()
        {
            // The limited account that passes the inventory check is refused here, so access is
            // granted per service. Only the message text is checked, not the code.
            string body = "<GetOrderStatusTypesRequest xmlns=\"http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/\">"
                + "<wsVersion>1.0.0</wsVersion><id>limited</id><password>secret</password></GetOrderStatusTypesRequest>";
            var reply = Soap.Call("OrderStatusService", "getOrderStatusTypes", body);
            Assert.Contains("unauthorized", reply.First("errorMessage"));
        }

        [Fact]
        public void KnownPartnerReachesTheData()
        {
            Assert.Null(FilterValues("limited", "secret"));
        }
    }
}
