/*
 * Defines the SOAP body of a GetInventoryLevels call: credentials and a product id, then an
 * optional Filter element. WCF wraps the five elements in a GetInventoryLevelsRequest element in
 * the Inventory 2.0.0 namespace, and each element sits in the SharedObjects namespace.
 */
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.Inventory
{
    [MessageContract(WrapperName = "GetInventoryLevelsRequest", WrapperNamespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/")]
    public class GetInventoryLevelsRequest
    {
        /// <summary>
        /// Typed as WsVersionTypeEnum, so incoming wsVersion text that names no member of that enum
        /// cannot be read into this field.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/", Name = "wsVersion", Order = 0)]
        public WsVersionTypeEnum WsVersion { get; set; }

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/", Name = "id", Order = 1)]
        public string Id { get; set; } = string.Empty;

        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/", Name = "password", Order = 2)]
        public string Password { get; set; }

        /// <summary>
        /// Filter takes Order 4 and so comes after productId inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/", Name = "productId", Order = 3)]
        public string ProductId { get; set; } = string.Empty;

        /// <summary>
        /// Optional; null when the caller sends no Filter element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/", Name = "Filter", Order = 4)]
        public Filter Filter { get; set; }
    }
}
