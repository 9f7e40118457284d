/*
 * Plain record of a type id, name and active flag, with no serialization attributes.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    public class ContactType
    {

        public int TypeId { get; set; }
        public string TypeName { get; set; }
        public bool Active { get; set; }
    }
}
