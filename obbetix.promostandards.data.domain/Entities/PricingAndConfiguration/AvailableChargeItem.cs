namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    /// <summary>
    /// A charge that may apply to a product, such as a setup or run charge.
    /// </summary>
    public class AvailableChargeItem
    {
        public int ChargeId { get; set; }

        public string ChargeName { get; set; }

        public string ChargeType { get; set; }

        public string ChargeDescription { get; set; }
    }
}
