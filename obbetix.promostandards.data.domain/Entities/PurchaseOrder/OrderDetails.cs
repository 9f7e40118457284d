using obbetix.promostandards.api.domain.PurchaseOrder;

namespace obbetix.promostandards.data.domain.Entities.PurchaseOrder
{
    /// <summary>
    /// One order line as handed to the order store; quantities and prices are kept as text.
    /// </summary>
    public class OrderDetails
    {
        public string Line { get; set; }

        public string OrderItemID { get; set; }

        public string SellerSku { get; set; }

        public string ItemQuantity { get; set; }

        public string ItemPrice { get; set; }

        public string ItemTax { get; set; }

        public string ItemColor { get; set; }

        public string ItemSize { get; set; }

        public string InHandDate { get; set; }

        public string OriginalDeliveryDate { get; set; }

        public string DesignID { get; set; }

        public bool CustomDesign { get; set; }

        /// <summary>
        /// JSON text describing the line's decoration, built by PsToObbetixConverter; null when
        /// the line has no decoration locations.
        /// </summary>
        public string DesignInformation { get; set; }

        public Charge[] SetupCharge { get; set; }
    }
}
