using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    /// <summary>
    /// Same sizes as the inventory enum, but a distinct type in this namespace.
    /// </summary>
    [DataContract(Name = "labelSize")]
    public enum LabelSizeTypeEnum
    {
        /// <summary>
        /// Leading digit is not a legal name, so N prefix with "2XL" as Value.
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

        /// <summary>
        /// Shares the pattern with the inventory size list; change both together.
        /// </summary>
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

        /// <summary>
        /// Other names for sizes above; without EnumMember they are no contract members of their
        /// own and are written as the size they stand for (SMALL as "S", XXL as "2XL", ADULT as
        /// "OSFA").
        /// </summary>
        SMALL = S,
        MEDIUM = M,
        LARGE = L,
        XLARGE = XL,
        XXL = N2XL,
        XXXL = N3XL,
        XXXXL = N4XL,
        XXXXXL = N5XL,
        ADULT = OSFA,
    }
}
