namespace obbetix.promostandards.api.domain.Inventory.FilterInventoryLocations
{
    // Imported by the ServiceProfileRequired profile (alias ILS); it declares no types.
}
