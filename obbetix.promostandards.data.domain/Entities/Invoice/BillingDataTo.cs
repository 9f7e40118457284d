namespace obbetix.promostandards.data.domain.Entities.Invoice
{
    /// <summary>
    /// The bill-to party of one invoice; InvoiceNumber ties it back to its header.
    /// </summary>
    public class BillingDataTo
    {
        public string InvoiceNumber { get; set; }

        public string Billing_attentionTo { get; set; }

        public string Billing_Address_1 { get; set; }

        public string Billing_Address_2 { get; set; }

        public string Billing_City { get; set; }

        public string Billing_State { get; set; }

        public string Billing_ZipCode { get; set; }

        public string Billing_Country { get; set; }
    }
}
