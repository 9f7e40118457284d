/*
 * A Code/Description pair with the same shape as Packaging and no JSON attribute mapping.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class PackagingType
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
