/*
 * Weight units with explicit numbers 0–3, so Ounces is the default. Each is written by its name,
 * and KG is in capitals.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    [DataContract(Name = "weightUOMType")]
    public enum WeightUOMTypeEnum
    {
        [EnumMember(Value = "Ounces")]
        Ounces = 0,

        [EnumMember(Value = "Pounds")]
        Pounds = 1,

        [EnumMember(Value = "Grams")]
        Grams = 2,

        [EnumMember(Value = "KG")]
        KG = 3,
    }
}
