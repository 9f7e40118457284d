using System;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    /// <summary>
    /// Charge tier keyed on two thresholds, one on X and one on Y.
    /// </summary>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class ChargePrice
    {
        public ChargePrice()
        {
            // Set as the default for every new instance; a caller must overwrite it for other
            // codes.
            DiscountCode = "T";
        }

        [DataMember(Name = "xMinQty", Order = 0)]
        public int XMinQty { get; set; }

        [DataMember(Name = "xUom", Order = 1)]
        public string XUom { get; set; } = string.Empty;  // Charge Unit of Measure Code (EA, DZ, HR, KT)

        [DataMember(Name = "yMinQty", Order = 2)]
        public int YMinQty { get; set; }

        [DataMember(Name = "yUom", Order = 3)]
        public string YUom { get; set; } = string.Empty;

        [DataMember(Name = "price", Order = 4)]
        public double Price { get; set; }

        /// <summary>
        /// Unlike BasePartPrice, this member is always emitted, so a null value goes out as a nil
        /// element.
        /// </summary>
        [DataMember(Name = "discountCode", Order = 5)]
        public string DiscountCode { get; set; }

        /// <summary>
        /// Nullable, so no value is written as nil instead of zero.
        /// </summary>
        [DataMember(Name = "repeatPrice", Order = 6)]
        public double? RepeatPrice { get; set; } // repeat charge price

        [DataMember(Name = "repeatDiscountCode", Order = 7)]
        public string RepeatDiscountCode { get; set; } = string.Empty; // repeat charge discount code

        /// <summary>
        /// Nullable, unlike BasePartPrice, so an absent date can be expressed on the wire.
        /// </summary>
        [DataMember(Name = "priceEffectiveDate", Order = 8)]
        public DateTime? PriceEffectiveDate { get; set; } // If omitted, implies effective date is the current date and time

        [DataMember(Name = "priceExpiryDate", Order = 9)]
        public DateTime? PriceExpiryDate { get; set; } // If omitted, implies no expiry date " 2006-07-13T15:08:25.03-04:00"
    }
}
