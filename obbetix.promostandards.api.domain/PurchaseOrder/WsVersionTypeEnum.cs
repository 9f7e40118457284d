/*
 * Member N200 has value 2 and is written as "1.0.0"; zero names no member.
 */
using System;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [DataContract]
    [Flags]
    public enum WsVersionTypeEnum
    {
        [EnumMember(Value = "1.0.0")]
        N200 = 2
    }
}
