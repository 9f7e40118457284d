/*
 * Has no members, so any JSON content bound to it is dropped.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class UserCreatedForm
    {
    }
}
