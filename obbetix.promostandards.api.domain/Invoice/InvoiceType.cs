/*
 * EnumMember without Value writes the names INVOICE and CREDITMEMO. Description holds the spaced
 * display text, and zero matches neither member.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Invoice
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/InvoiceService/1.0.0/SharedObjects/")]
    public enum InvoiceType
    {
        [EnumMember]
        [Description("INVOICE")]
        INVOICE = 1,

        [EnumMember]
        [Description("CREDIT MEMO")]
        CREDITMEMO = 2
    }
}
