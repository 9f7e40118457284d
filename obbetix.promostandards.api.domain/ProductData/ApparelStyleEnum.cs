/*
 * Apparel styles written exactly as their names. Members are numbered 0–7 in declaration order, so
 * Unisex is the default and inserting a member shifts every later number.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Name = "apparelStyle")]
    public enum ApparelStyleEnum
    {
        [EnumMember(Value = "Unisex")]
        Unisex,

        [EnumMember(Value = "Youth")]
        Youth,

        [EnumMember(Value = "Girls")]
        Girls,

        [EnumMember(Value = "Boys")]
        Boys,

        [EnumMember(Value = "Womens")]
        Womens,

        [EnumMember(Value = "WomensTall")]
        WomensTall,

        [EnumMember(Value = "Mens")]
        Mens,

        [EnumMember(Value = "MensTall")]
        MensTall,
    }
}
