namespace obbetix.promostandards.api.domain.Line
{
    // Imported by the ServiceProfileRequired profile; it declares no types.
}
