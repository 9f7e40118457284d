namespace obbetix.promostandards.api.domain.ProductData.ExtensionSerialization
{
    // Imported by ProductDataService.cs; no type of its own is used from it yet.
}
