namespace obbetix.promostandards.data.domain.Entities.PurchaseOrder
{
    /// <summary>
    /// Wraps the order header so it is serialized under an OrderHeader key.
    /// </summary>
    public class OrderHeaderObject
    {
        public OrderHeader OrderHeader { get; set; }
    }
}
