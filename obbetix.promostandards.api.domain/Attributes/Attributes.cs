namespace obbetix.promostandards.api.domain.Attributes
{
    // Imported by the ServiceProfileRequired profile; it declares no types.
}
