namespace obbetix.promostandards.api.domain.Attributes
{
    // Imported by ServiceProfileRequired.3.cs; no type of its own is used from it yet.
}
