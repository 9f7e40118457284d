/*
 * XmlSerializer writes HstGst as "Hst-Gst"; the other members are written by name.
 */
using System.Xml.Serialization;

namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum TaxType
    {
        [XmlEnum("Hst-Gst")]
        HstGst,
        Pst,
        SalesTax
    }
}
