/*
 * Dimension unit codes with explicit numbers 0–5, each written exactly as its name; MM, being 0,
 * is the default.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Name = "dimensionUom")]
    public enum DimensionUomEnum
    {
        [EnumMember(Value = "MM")]
        MM = 0,

        [EnumMember(Value = "CM")]
        CM = 1,

        [EnumMember(Value = "MR")]
        MR = 2,

        [EnumMember(Value = "IN")]
        IN = 3,

        [EnumMember(Value = "FT")]
        FT = 4,

        [EnumMember(Value = "YD")]
        YD = 5,
    }
}
