/*
 * Plain order type record of id, name and active flag, with no serialization attributes.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    public class OrderTypes
    {
        public int TypeId { get; set; }
        public string TypeName { get; set; }
        public bool Active { get; set; }
    }
}
