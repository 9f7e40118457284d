using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace obbetix.promostandards.data.domain.Entities.Item
{
    /// <summary>
    /// The filter values of one item: its distinct colors, its sizes and the SKUs of its variants.
    /// </summary>
    public class ItemProperties
    {
        public string ProductId { get; set; }

        public string ItemCode { get; set; }

        public List<string> Colors { get; set; }

        public List<string> Sizes { get; set; }

        public List<string> Skus { get; set; }
    }
}
