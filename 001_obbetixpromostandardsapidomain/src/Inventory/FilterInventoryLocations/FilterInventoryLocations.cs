namespace obbetix.promostandards.api.domain.Inventory.FilterInventoryLocations
{
    // Imported by ServiceProfileRequired.4.cs (alias ILS); no type of its own is used from it yet.
}
