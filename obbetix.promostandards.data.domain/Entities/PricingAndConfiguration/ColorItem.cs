namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    /// <summary>
    /// A decoration color offered for a product.
    /// </summary>
    public class ColorItem
    {
        public int ColorId { get; set; }

        public string ColorName { get; set; }

        public string ProductId { get; set; }
    }
}
