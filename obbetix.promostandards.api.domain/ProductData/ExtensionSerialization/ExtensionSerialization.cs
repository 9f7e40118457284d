namespace obbetix.promostandards.api.domain.ProductData.ExtensionSerialization
{
    // Imported by ProductDataService.cs; it declares no types.
}
