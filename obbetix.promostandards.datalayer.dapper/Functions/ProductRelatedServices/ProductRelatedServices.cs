namespace obbetix.promostandards.datalayer.dapper.Functions.ProductRelatedServices
{
    // Imported by the ServiceProfile profile; it declares no types.
}
