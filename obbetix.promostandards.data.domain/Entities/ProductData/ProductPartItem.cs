namespace obbetix.promostandards.data.domain.Entities.ProductData
{
    /// <summary>
    /// A product part listed by the close-out, date-modified and sellable queries.
    /// </summary>
    public class ProductPartItem
    {
        public string ProductId { get; set; }

        public string PartId { get; set; }
    }
}
