/*
 * Declares no members, so an instance serializes to an empty JSON object.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class PreAlertNotification
    {
    }
}
