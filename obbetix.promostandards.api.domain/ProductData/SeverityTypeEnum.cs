/*
 * Severity levels in the ProductDataService 2.0.0 shared-objects namespace, written by name;
 * Error, being 0, is the default.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public enum SeverityTypeEnum
    {
        [EnumMember]
        Error,

        [EnumMember]
        Information,

        [EnumMember]
        Warning
    }
}
