/*
 * Data holder for one invoice line. It is keyed by invoice number and a line number stored as a
 * double, and carries ordered and invoiced quantities, unit of measure, description, unit price,
 * discount and extended price.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class InvoiceItemModel
    {
        public string InvoiceNumber { get; set; }
        public double InvoiceLineItemNumber { get; set; }
        public string ProductId { get; set; }
        public double OrderedQuantity { get; set; }
        public double InvoiceQuantity { get; set; }
        public string QuantityUOM { get; set; }
        public string LineItemDescription { get; set; }
        public double UnitPrice { get; set; }
        public double DiscountAmount { get; set; }
        public double ExtendedPrice { get; set; }
    }
}
