/*
 * Order kinds declared in a different order from the OrderType enum, so casting numbers between
 * the two mismatches; Configured is 1 here and 3 there.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public enum OrderTypeTypeEnum
    {
        [EnumMember]
        Blank,

        [EnumMember]
        Configured,

        [EnumMember]
        Sample,

        [EnumMember]
        Simple
    }
}
