/*
 * Names an order type by id and adds an Active flag.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class OrderTypes
    {
        public int TypeId { get; set; }
        public string TypeName { get; set; }
        public bool Active { get; set; }
    }
}
