using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    /// <summary>
    /// Adds product and location after ColorArray at Order 0.
    /// </summary>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class BaseDecorationProduct : BaseDecorationColor
    {

        /// <summary>
        /// Empty string by default, so the element is present even when unset.
        /// </summary>
        [DataMember(Name = "productId", Order = 1)]
        public string ProductId { get; set; } = string.Empty;

        // Location - the section/part of the product being decorated (Front, Back, Hood, Door, etc). Each SHALL have it’s own price in prices(s) - spec page 22
        [DataMember(Name = "locationId", Order = 2)]
        public string LocationId { get; set; } = string.Empty;
    }


}
