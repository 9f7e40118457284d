namespace obbetix.promostandards.data.domain.Entities.ProductData
{
    /// <summary>
    /// A FOB point the product ships from.
    /// </summary>
    public class FobPointDataItem
    {
        public string FobId { get; set; }

        public string FobPostalCode { get; set; }

        public string FobCity { get; set; }

        public string FobState { get; set; }

        public string FobCountry { get; set; }

        public string Currency { get; set; }
    }
}
