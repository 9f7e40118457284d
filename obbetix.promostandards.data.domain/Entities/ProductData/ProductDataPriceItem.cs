namespace obbetix.promostandards.data.domain.Entities.ProductData
{
    /// <summary>
    /// One price break of a part in a price group; Price applies from QtyMin upward.
    /// </summary>
    public class ProductDataPriceItem
    {
        public string Product { get; set; }

        public string Part { get; set; }

        public string GroupName { get; set; }

        public int QtyMin { get; set; }

        public decimal Price { get; set; }

        public string DecorationName { get; set; }

        public string Currency { get; set; }
    }
}
