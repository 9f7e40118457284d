namespace obbetix.promostandards.data.domain.Entities.Shared
{
    /// <summary>
    /// The address a shipment leaves from.
    /// </summary>
    public class FromAddress : Address
    {
    }
}
