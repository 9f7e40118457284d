/*
 * Data contract for one quantity price break: minimum and maximum quantity, a unit price and an
 * optional discount code.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public partial class ProductPrice 
    {
        /// <summary>
        /// The property initializer's empty string is set first and this body then replaces it with
        /// "C", so every newly constructed instance carries that code.
        /// </summary>
        public ProductPrice() =>
            DiscountCode = "C";

        [DataMember(Name="quantityMin", Order=0)]
        public int QuantityMin { get; set; }

        [DataMember(Name="quantityMax", Order=1)]
        public int QuantityMax { get; set; }

        [DataMember(Name="price", Order=2)]
        public decimal Price { get; set; }

        [DataMember(Name="discountCode", Order=3, IsRequired=false, EmitDefaultValue = false)]
        public string DiscountCode { get; set; } = string.Empty;
    }
}
