/*
 * Destination kinds written under their own names. None is a real value written as "None", and
 * because it is 2 it is not the default; Commercial is.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    [DataContract(Name = "shipmentDestinationType", Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/")]
    public enum ShipmentDestinationTypeTypeEnum
    {
        [EnumMember(Value = "Commercial")]
        Commercial,

        [EnumMember(Value = "Residential")]
        Residential,

        [EnumMember(Value = "None")]
        None,
    }
}
