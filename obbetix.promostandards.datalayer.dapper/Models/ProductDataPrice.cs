/*
 * One price row: product, part, group and decoration names with a currency, plus a single minimum
 * quantity and the price given for it.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ProductDataPrice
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
