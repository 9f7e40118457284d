/*
 * Order status query kinds numbered 1–4 and written by name; zero matches no member.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderStatus
{
    [DataContract]
    public enum QueryType
    {
        [EnumMember]
        PoSearch = 1,

        [EnumMember]
        SoSearch = 2,

        [EnumMember]
        LastUpdateSearch = 3,

        [EnumMember]
        AllOpenSearch = 4
    }
}
