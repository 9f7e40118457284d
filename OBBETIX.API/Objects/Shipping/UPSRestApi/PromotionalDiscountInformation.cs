/*
 * Carries a promo code and its alias code as plain strings with no JSON attributes.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class PromotionalDiscountInformation
    {
        public string PromoCode { get; set; }
        public string PromoAliasCode { get; set; }
    }
}
