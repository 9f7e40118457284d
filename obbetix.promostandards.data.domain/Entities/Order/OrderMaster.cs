/*
 * Adds an order id and a PO number string to BaseEntity.
 */
namespace obbetix.promostandards.data.domain.Entities.Order
{
    public class OrderMaster : BaseEntity
    {
        public string OrderId { get; set; }

        public string PONumber { get; set; }
    }
}
