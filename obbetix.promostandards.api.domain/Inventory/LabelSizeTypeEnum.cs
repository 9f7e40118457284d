/*
 * Garment label sizes under the contract name labelSize in the default namespace derived from the
 * CLR namespace. Members are numbered 0–16 in declaration order, so inserting one renumbers all
 * later members.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Inventory
{
    [DataContract(Name = "labelSize")]
    public enum LabelSizeTypeEnum
    {
        /// <summary>
        /// C# identifiers cannot start with a digit, so the member is N2XL while EnumMember writes
        /// it as "2XL"; the other N-prefixed sizes follow the same pattern.
        /// </summary>
        [EnumMember(Value = "2XL")]
        N2XL,

        [EnumMember(Value = "2XS")]
        N2XS,

        [EnumMember(Value = "3XL")]
        N3XL,

        [EnumMember(Value = "3XS")]
        N3XS,

        [EnumMember(Value = "4XL")]
        N4XL,

        [EnumMember(Value = "4XS")]
        N4XS,

        [EnumMember(Value = "5XL")]
        N5XL,

        [EnumMember(Value = "5XS")]
        N5XS,

        [EnumMember(Value = "6XL")]
        N6XL,

        [EnumMember(Value = "6XS")]
        N6XS,

        [EnumMember(Value = "CUSTOM")]
        CUSTOM,

        [EnumMember(Value = "L")]
        L,

        [EnumMember(Value = "M")]
        M,

        [EnumMember(Value = "OSFA")]
        OSFA,

        [EnumMember(Value = "S")]
        S,

        [EnumMember(Value = "XL")]
        XL,

        [EnumMember(Value = "XS")]
        XS,
    }
}
