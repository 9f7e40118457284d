/*
 * Names a decoration by numeric id and ties it to a product id.
 */
namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    public class DecorationItem
    {
        public int DecorationId { get; set; }

        public string DecorationName { get; set; }

        public string ProductId { get; set; }
    }
}
