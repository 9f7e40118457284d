namespace obbetix.promostandards.datalayer.dapper.Functions.PricingConfiguration
{
    // Imported by ServiceProfile.4.cs; no type of its own is used from it yet.
}
