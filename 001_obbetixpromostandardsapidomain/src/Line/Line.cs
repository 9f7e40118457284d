namespace obbetix.promostandards.api.domain.Line
{
    // Imported by ServiceProfileRequired.3.cs; no type of its own is used from it yet.
}
