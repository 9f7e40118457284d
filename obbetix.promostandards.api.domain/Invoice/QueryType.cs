/*
 * Invoice query kinds numbered 1–4. The wire carries the member names, while each Description
 * holds a spaced label such as "PO Number Search". A zero value matches no member.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Invoice
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/SharedObjects/")]
    public enum QueryType
    {
        [EnumMember]
        [Description("PO Number Search")]
        PONumberSearch = 1,

        [EnumMember]
        [Description("Invoice Number Search")]
        InvoiceNumberSearch = 2,

        [EnumMember]
        [Description("Date Search")]
        DateSearch = 3,

        [EnumMember]
        [Description("Available Date Time Search")]
        AvailableDateTimeSearch = 4
    }
}
