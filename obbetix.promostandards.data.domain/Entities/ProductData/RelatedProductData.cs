namespace obbetix.promostandards.data.domain.Entities.ProductData
{
    /// <summary>
    /// A product or part related to the product under the named relation type.
    /// </summary>
    public class RelatedProductData
    {
        public string RelationType { get; set; }

        public string ProductId { get; set; }

        public string PartId { get; set; }
    }
}
