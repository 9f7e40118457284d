// Declares the namespace that the pricing and configuration service profile imports; the
// pricing entities themselves live in obbetix.promostandards.data.domain.Entities.PricingAndConfiguration.
namespace obbetix.promostandards.data.domain.Entities.ProductRelatedServices
{
}
