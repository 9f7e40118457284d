/*
 * A Code/Description pair without annotations, matching the other code types in this namespace.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class RSPaymentInformationType
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
