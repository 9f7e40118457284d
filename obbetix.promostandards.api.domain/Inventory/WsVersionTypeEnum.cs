/*
 * The single member has value 2 and is written as "2.0.0"; zero names no member.
 */
using System;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Inventory
{
    [DataContract]
    [Flags]
    public enum WsVersionTypeEnum
    {
        [EnumMember(Value = "2.0.0")]
        N200 = 2
    }
}
