/*
 * Names a product and part pair by string ids, nothing more.
 */
namespace obbetix.promostandards.data.domain.Entities.Media
{
    public class MediaDateModifiedItem
    {
        public string ProductId { get; set; }

        public string PartId { get; set; }
    }
}
