/*
 * Describes an order status type by id, name, description and Active flag, on top of whatever
 * BaseEntity supplies.
 */
using obbetix.promostandards.data.domain.Entities;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class OrderStatusType : BaseEntity
    {
        public int StatusID { get; set; }
        public string StatusName { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
    }
}
