using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Inventory
{
    /// <summary>
    /// Value strings match the member names; renaming a member leaves the wire text unchanged.
    /// </summary>
    [DataContract(Name = "QuantityUomType", Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public enum QuantityUomTypeEnum
    {
        /// <summary>
        /// Numbering is implicit, so BX is 0 and the default, and the order must stay stable.
        /// </summary>
        [EnumMember(Value = "BX")]
        BX,

        [EnumMember(Value = "CA")]
        CA,

        [EnumMember(Value = "DZ")]
        DZ,

        [EnumMember(Value = "EA")]
        EA,

        [EnumMember(Value = "KT")]
        KT,

        [EnumMember(Value = "PK")]
        PK,

        [EnumMember(Value = "PR")]
        PR,

        [EnumMember(Value = "RL")]
        RL,

        [EnumMember(Value = "SL")]
        SL,

        [EnumMember(Value = "ST")]
        ST,

        [EnumMember(Value = "TH")]
        TH,

        /// <summary>
        /// Another name for EA; without EnumMember it is no contract member of its own and is
        /// written as "EA".
        /// </summary>
        Each = EA
    }
}
