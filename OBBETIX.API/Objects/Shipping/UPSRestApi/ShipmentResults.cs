/*
 * Declares no members. ShipmentResponse types its results property as UpsShipmentResults, not this
 * class.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class ShipmentResults
    {
    }

}
