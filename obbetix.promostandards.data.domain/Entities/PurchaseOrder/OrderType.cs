namespace obbetix.promostandards.data.domain.Entities.PurchaseOrder
{
    /// <summary>
    /// An order type the supplier accepts.
    /// </summary>
    public class OrderType
    {
        public int TypeId { get; set; }

        public string TypeName { get; set; }
    }
}
