/*
 * Severity levels in the InvoiceService shared-objects namespace, written by name; Error, being 0,
 * is the default.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Invoice
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/SharedObjects/")]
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
