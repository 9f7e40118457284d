/*
 * Defines the SOAP body of a GetFilterValues call: WCF wraps four elements in a
 * GetFilterValuesRequest element in the Inventory 2.0.0 namespace, while each element sits in the
 * SharedObjects namespace at the position its Order gives.
 */
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.Inventory
{
    [MessageContract(WrapperName = "GetFilterValuesRequest", WrapperNamespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/")]
    public class GetFilterValuesRequest
    {
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/", Name = "wsVersion", Order = 0)]
        public WsVersionTypeEnum WsVersion { get; set; }

        /// <summary>
        /// Built with new, Id and ProductId start as empty strings while Password starts null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/", Name = "id", Order = 1)]
        public string Id { get; set; } = string.Empty;

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/", Name = "password", Order = 2)]
        public string Password { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/", Name = "productId", Order = 3)]
        public string ProductId { get; set; } = string.Empty;
    }
}
