/*
 * ProductionReady is 0, the default; later members count up from it in declaration order.
 */
namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum ArtWorkType
    {
        ProductionReady,
        VirtualProof,
        SupplierArtTemplate,
        NonProductionReady
    }
}
