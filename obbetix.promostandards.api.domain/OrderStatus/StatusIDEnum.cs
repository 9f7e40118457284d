/*
 * Each member N<n> has value n and wire text "n", so casting the number and reading the text
 * agree; N42 is 42 and is written "42". The values skip numbers (10, 11, 20, 30, 40–44, 60, 70,
 * 75, 80, 99), so other integers, including 0, match no member.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderStatus
{
    [DataContract(Name = "statusID", Namespace = "http://www.promostandards.org/WSDL/OrderStatusService/1.0.0/")]
    public enum StatusIDEnum
    {
        [EnumMember(Value = "10")]
        N10 = 10,

        [EnumMember(Value = "11")]
        N11 = 11,

        [EnumMember(Value = "20")]
        N20 = 20,

        [EnumMember(Value = "30")]
        N30 = 30,

        [EnumMember(Value = "40")]
        N40 = 40,

        [EnumMember(Value = "41")]
        N41 = 41,

        [EnumMember(Value = "42")]
        N42 = 42,

        [EnumMember(Value = "43")]
        N43 = 43,

        [EnumMember(Value = "44")]
        N44 = 44,

        [EnumMember(Value = "60")]
        N60 = 60,

        [EnumMember(Value = "70")]
        N70 = 70,

        [EnumMember(Value = "75")]
        N75 = 75,

        [EnumMember(Value = "80")]
        N80 = 80,

        [EnumMember(Value = "99")]
        N99 = 99,
    }
}
