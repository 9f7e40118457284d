namespace obbetix.promostandards.data.domain.Entities.Invoice
{
    /// <summary>
    /// The ship-to party of one invoice; InvoiceNumber ties it back to its header.
    /// </summary>
    public class ShippingDataTo
    {
        public string InvoiceNumber { get; set; }

        public string Shipping_attentionTo { get; set; }

        public string Shipping_Address_1 { get; set; }

        public string Shipping_Address_2 { get; set; }

        public string Shipping_City { get; set; }

        public string Shipping_State { get; set; }

        public string Shipping_ZipCode { get; set; }

        public string Shipping_Country { get; set; }
    }
}
