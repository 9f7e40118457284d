/*
 * One price row for a product part with its color mode, print method, minimum quantity, unit
 * price, price unit of measure and effective and expiry dates.
 */
using System;

namespace obbetix.promostandards.data.domain.Entities.PricingAndConfiguration
{
    public class ConfigurationPartPriceItem
    {
        public string Product { get; set; }

        public string Part { get; set; }

        public string ColorMode { get; set; }

        public int QtyMin { get; set; }

        public double UnitPrice { get; set; }

        public string PrintMethod { get; set; }

        public string PriceUom { get; set; }

        public DateTime PriceEffectiveDate { get; set; }

        public DateTime PriceExpiryDate { get; set; }
    }
}
