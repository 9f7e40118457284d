/*
 * Weight unit codes with explicit numbers 0–3, each written exactly as its name; ME, being 0, is
 * the default.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Name = "weightUom")]
    public enum WeightUomEnum
    {
        [EnumMember(Value = "ME")]
        ME = 0,

        [EnumMember(Value = "KG")]
        KG = 1,

        [EnumMember(Value = "OZ")]
        OZ = 2,

        [EnumMember(Value = "LB")]
        LB = 3,
    }
}
