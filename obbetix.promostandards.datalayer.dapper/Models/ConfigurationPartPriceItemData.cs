/*
 * Data holder for one price row: product, part, color mode, print method, minimum quantity, unit
 * price, price unit of measure, and the effective and expiry dates bounding the price.
 */
using System;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ConfigurationPartPriceItemData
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
