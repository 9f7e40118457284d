namespace obbetix.promostandards.data.domain.Entities.DataConstants
{
    /// <summary>
    /// Holder for message constants, imported statically by the inventory WCF service. That
    /// service writes its messages inline and uses no member of this class, so it has none.
    /// </summary>
    public static class PromoStandardMessage
    {
    }
}
