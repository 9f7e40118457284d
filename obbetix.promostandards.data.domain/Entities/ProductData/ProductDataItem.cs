using System;
using obbetix.promostandards.api.domain.ProductData;

namespace obbetix.promostandards.data.domain.Entities.ProductData
{
    /// <summary>
    /// A product shaped for the GetProduct response; its members carry the names of the response
    /// Product, so it maps onto it by name.
    /// </summary>
    public class ProductDataItem
    {
        public string ProductId { get; set; }

        public string ProductName { get; set; }

        public string Description { get; set; }

        public string ProductBrand { get; set; }

        public bool Export { get; set; }

        public bool? IsCaution { get; set; }

        public bool? IsCloseout { get; set; }

        public DateTime? LastChangeDate { get; set; }

        public DateTime? CreationDate { get; set; }

        public string PrimaryImageURL { get; set; }

        public string ImprintSize { get; set; }

        public ProductCategory[] ProductCategoryArray { get; set; }

        public RelatedProduct[] RelatedProductArray { get; set; }

        public LocationDecoration[] LocationDecorationArray { get; set; }

        public ProductPart[] ProductPartArray { get; set; }

        public ProductPriceGroup[] ProductPriceGroupArray { get; set; }

        public FobPoint[] FobPointArray { get; set; }
    }
}
