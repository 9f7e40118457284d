using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    /// <summary>
    /// Two values contain spaces, which names cannot, so Value carries them.
    /// </summary>
    [DataContract(Name = "relationType")]
    public enum RelationTypeEnum
    {
        [EnumMember(Value = "Substitute")]
        Substitute,

        /// <summary>
        /// Written as "Companion Sell" with the space.
        /// </summary>
        [EnumMember(Value = "Companion Sell")]
        CompanionSell,

        [EnumMember(Value = "Common Grouping")]
        CommonGrouping,

        [EnumMember(Value = "Required")]
        Required,

        [EnumMember(Value = "Recommended")]
        Recommended,

        /// <summary>
        /// Lower-case names for Required and Recommended; no contract members of their own, so
        /// they are written as "Required" and "Recommended".
        /// </summary>
        required = Required,

        optional = Recommended,
    }
}
