/*
 * Unit codes numbered 0–10 in declaration order; BX, the first, is the default.
 */
namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    public enum QuantityUom
    {
        BX,
        CA,
        DZ,
        EA,
        KT,
        PK,
        PR,
        RL,
        SL,
        ST,
        TH
    }
}
