namespace obbetix.promostandards.api.domain.Locator
{
    // Imported by the ServiceProfileRequired profile (alias A); it declares no types.
}
