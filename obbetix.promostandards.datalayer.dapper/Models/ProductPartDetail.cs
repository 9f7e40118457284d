/*
 * Describes one part of a product: its id, description, color name with hex code, primary material
 * and five optional flags.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    public class ProductPartDetail
    {
        public string PartId { get; set; }
        public string Description { get; set; }
        public string ColorName { get; set; }
        public string Hex { get; set; }
        public string PrimaryMaterial { get; set; }
        /// <summary>
        /// Each flag is a bool?, so null stands apart from an explicit false.
        /// </summary>
        public bool? IsRushService { get; set; }
        public bool? IsCloseout { get; set; }
        public bool? IsCaution { get; set; }
        public bool? IsOnDemand { get; set; }
        public bool? IsHazmat { get; set; }
    }
}
