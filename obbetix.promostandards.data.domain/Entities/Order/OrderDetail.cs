/*
 * Adds an order detail number string to the BaseEntity members.
 */
namespace obbetix.promostandards.data.domain.Entities.Order
{
    public class OrderDetail : BaseEntity
    {
        public string OrderDetailNumber { get; set; }
    }
}
