namespace obbetix.promostandards.data.domain.Entities.PurchaseOrder
{
    /// <summary>
    /// Product data for one part and decoration method, used to describe a decorated order line.
    /// </summary>
    public class DesignProductData
    {
        public string ProductId { get; set; }

        public string PartId { get; set; }

        public string ProductName { get; set; }

        public string PartColor { get; set; }

        public string DecorationName { get; set; }

        public string PrintMethod { get; set; }

        public decimal MaxImprintWidth { get; set; }

        public decimal MaxImprintHeight { get; set; }

        public string ImprintUom { get; set; }

        public int MaxColors { get; set; }
    }
}
