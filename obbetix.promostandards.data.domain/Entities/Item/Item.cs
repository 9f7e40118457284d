/*
 * Describes a product item and its variant rows; the ItemDetails type carries an Item
 * back-reference, so the two types form a cycle.
 */
using System;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace obbetix.promostandards.data.domain.Entities.Item
{
    public class Item
    {
        public string ProductId { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public string ItemDescription { get; set; }

        public DateTime ItemLastModified { get; set; }

        /// <summary>
        /// Kept as a string, so no numeric unit or conversion is enforced.
        /// </summary>
        public string ItemWeight { get; set; }

        public string UnitOfMeasure { get; set; }

        public IEnumerable<ItemDetails> ItemDetails { get; set; }

        public List<string> SizeList { get; set; }
    }
}
