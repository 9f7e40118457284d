namespace obbetix.promostandards.data.domain.Entities.Invoice
{
    /// <summary>
    /// One invoice line; InvoiceNumber ties it back to its header.
    /// </summary>
    public class InvoiceItemDataModel
    {
        /// <summary>
        ///     Invoice Number
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        ///     LineItemNumber
        /// </summary>
        public double InvoiceLineItemNumber { get; set; }

        /// <summary>
        ///     ProductId
        /// </summary>
        public string ProductId { get; set; }

        /// <summary>
        ///     OrderedQuantity
        /// </summary>
        public double OrderedQuantity { get; set; }

        /// <summary>
        ///     Invoice Quantity
        /// </summary>
        public double InvoiceQuantity { get; set; }

        /// <summary>
        ///     QuantityUOM
        /// </summary>
        public string QuantityUOM { get; set; }

        /// <summary>
        ///     LineItemDescription
        /// </summary>
        public string LineItemDescription { get; set; }

        /// <summary>
        ///     UnitPrice
        /// </summary>
        public double UnitPrice { get; set; }

        /// <summary>
        ///     DiscountAmount
        /// </summary>
        public double DiscountAmount { get; set; }

        /// <summary>
        ///     Item ExtendedPrice
        /// </summary>
        public double ExtendedPrice { get; set; }
    }
}
