/*
 * Product-level details: id, name, description, brand, export flag, category and subcategory,
 * dates, primary image URL and imprint size.
 */
using System;
using obbetix.promostandards.api.domain.Enum;

namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ProductDetail
    {
        public string ProductId { get; set; }
        public string ProductName { get; set; }
        public string Description { get; set; }
        public string ProductBrand { get; set; }
        public bool Export { get; set; }
        /// <summary>
        /// IsCaution and IsCloseout are nullable, so null means no value was given, distinct from
        /// false; the two dates below stay null the same way.
        /// </summary>
        public bool? IsCaution { get; set; }
        public bool? IsCloseout { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public DateTime? LastChangeDate { get; set; }
        public DateTime? CreationDate { get; set; }
        public string PrimaryImageURL { get; set; }
        public string ImprintSize { get; set; }
    }
}
