/*
 * A plain Code/Description pair with no JSON attributes, so its key names follow the serializer's
 * naming.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class Packaging
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
