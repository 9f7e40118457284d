/*
 * Dimension units numbered 0–4. Wire text matches the names except Mm and Cm, which are written in
 * lower case as "mm" and "cm".
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    [DataContract(Name = "dimUOMType")]
    public enum DimUOMTypeEnum
    {
        [EnumMember(Value = "Inches")]
        Inches,

        [EnumMember(Value = "Feet")]
        Feet,

        [EnumMember(Value = "mm")]
        Mm,

        [EnumMember(Value = "cm")]
        Cm,

        [EnumMember(Value = "Meters")]
        Meters,
    }
}
