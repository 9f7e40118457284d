using System;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    /// <summary>
    /// Price tier; minQuantity sets the lowest quantity for which this price applies.
    /// </summary>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class BasePartPrice
    {
        public BasePartPrice()
        {
            // Default set in the constructor; a null value drops the element because
            // EmitDefaultValue is false.
            DiscountCode = "C";
        }

            [DataMember(Name = "minQuantity", Order = 0)]
            public int MinQuantity { get; set; }

            [DataMember(Name = "price", Order = 1)]
            public double Price { get; set; }

            [DataMember(Name = "priceUom", Order = 3)]
            public string PriceUom { get; set; } = string.Empty;     // string [0..1] - Pricing Unit of Measure Code (EA, DZ, HR, KT)

            /// <summary>
            /// Order 2 puts this before priceUom even though it is declared after it.
            /// </summary>
            [DataMember(Name = "discountCode", Order = 2, IsRequired = false, EmitDefaultValue = false)]
            public string DiscountCode { get; set; }

            /// <summary>
            /// DateTime is non-nullable, so an unset value is written as DateTime.MinValue rather
            /// than omitted.
            /// </summary>
            [DataMember(Name = "priceEffectiveDate", Order = 4)]
            public DateTime PriceEffectiveDate { get; set; }    // If omitted, implies effective date is the current date and time

            [DataMember(Name = "priceExpiryDate", Order = 5)]
            public DateTime PriceExpiryDate { get; set; } // If omitted, implies no expiry date " 2006-07-13T15:08:25.03-04:00"
        
    }

}
