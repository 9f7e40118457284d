namespace obbetix.promostandards.datalayer.dapper.Functions.PricingConfiguration
{
    // Imported by the ServiceProfile profile; it declares no types.
}
