// Declares the product namespaces that the data and service profiles import; the product entities
// themselves live in obbetix.promostandards.data.domain.Entities.ProductData.
namespace obbetix.promostandards.data.domain.Product
{
}

namespace obbetix.promostandards.data.domain.Entities.Product
{
}
