/*
 * A Code/Description pair with no JSON attributes, shaped like the other code types here.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class PickupType
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
