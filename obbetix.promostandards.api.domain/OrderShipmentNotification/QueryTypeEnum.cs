/*
 * Each member's number, name suffix and wire text agree: N3 is 3 and is written "3". Zero has no
 * member.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    [DataContract]
    public enum QueryTypeEnum
    {
        [EnumMember(Value = "1")]
        N1 = 1,

        [EnumMember(Value = "2")]
        N2 = 2,

        [EnumMember(Value = "3")]
        N3 = 3,

        [EnumMember(Value = "4")]
        N4 = 4,
    }
}
