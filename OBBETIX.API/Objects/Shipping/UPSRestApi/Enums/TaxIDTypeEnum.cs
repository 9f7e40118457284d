/*
 * Lists three tax identification type codes, numbered zero through two by default.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi.Enums
{
    public enum TaxIDTypeEnum
    {
        EIN,
        DNS,
        FGN,
    }
}
