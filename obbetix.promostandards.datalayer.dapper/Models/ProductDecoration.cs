namespace obbetix.promostandards.datalayer.dapper.Models
{
    /// <summary>
    /// Holds just the decoration name for a product.
    /// </summary>
    public class ProductDecoration
    {
        public string DecorationName { get; set; }
    }
}
