namespace obbetix.promostandards.data.domain.Entities.Shared
{
    /// <summary>
    /// The address a shipment goes to.
    /// </summary>
    public class ToAddress : Address
    {
    }
}
