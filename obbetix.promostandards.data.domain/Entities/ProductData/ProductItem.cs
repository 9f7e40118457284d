using System;
using System.Collections.Generic;

namespace obbetix.promostandards.data.domain.Entities.ProductData
{
    /// <summary>
    /// A product as read from the product database, with its parts, prices, related products,
    /// FOB points and the names of its decoration locations and methods.
    /// </summary>
    public class ProductItem
    {
        public string ProductId { get; set; }

        public string ProductName { get; set; }

        public string Description { get; set; }

        public string ProductBrand { get; set; }

        public bool Export { get; set; }

        /// <summary>
        /// Nullable, so a flag the database does not give stays null rather than false.
        /// </summary>
        public bool? IsCaution { get; set; }

        public bool? IsCloseout { get; set; }

        public string Category { get; set; }

        public string SubCategory { get; set; }

        public DateTime? LastChangeDate { get; set; }

        public DateTime? CreationDate { get; set; }

        public string PrimaryImageURL { get; set; }

        public string ImprintSize { get; set; }

        public List<string> Locations { get; set; }

        public List<string> Decorations { get; set; }

        public List<RelatedProductData> RelatedProducts { get; set; }

        public List<PartProductData> ProductParts { get; set; }

        public string ApparelStyle { get; set; }

        /// <summary>
        /// Comma-separated label sizes, for example "Small,Medium".
        /// </summary>
        public string LabelSize { get; set; }

        public List<FobPointDataItem> FobPoints { get; set; }

        public List<ProductDataPriceItem> ProductDataPrices { get; set; }
    }
}
