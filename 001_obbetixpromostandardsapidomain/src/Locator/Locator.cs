namespace obbetix.promostandards.api.domain.Locator
{
    // Imported by ServiceProfileRequired.4.cs (alias A); no type of its own is used from it yet.
}
