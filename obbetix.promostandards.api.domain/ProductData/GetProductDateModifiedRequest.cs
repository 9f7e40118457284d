/*
 * Wrapped SOAP request body for the date-modified query, made of a version string and credentials
 * followed by a change timestamp. Each element is in the SharedObjects namespace, inside a
 * GetProductDateModifiedRequest wrapper element.
 */
using System;
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.ProductData
{
	[MessageContract(WrapperName = "GetProductDateModifiedRequest", WrapperNamespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/", IsWrapped = true)]
    public partial class GetProductDateModifiedRequest 
    {
        [MessageBodyMember(Name = "wsVersion", Namespace ="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=0)]
        public string WsVersion { get; set; }

        [MessageBodyMember(Name = "id", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=1)]
        public string Id { get; set; } = string.Empty;

        [MessageBodyMember(Name = "password", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=2)]
        public string Password { get; set; }

        /// <summary>
        /// Nullable, so a request can leave the timestamp unset; a non-null value carries both date
        /// and time.
        /// </summary>
        [MessageBodyMember(Name = "changeTimeStamp", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=3)]
        public System.DateTime? ChangeTimeStamp { get; set; }
    }
}
