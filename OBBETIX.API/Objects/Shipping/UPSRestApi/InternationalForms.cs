namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    /// <summary>
    /// No member of this UPS object is read or set by the code, so none is declared; JSON keys
    /// received for it are skipped when deserializing.
    /// </summary>
    public class InternationalForms
    {
    }
}
