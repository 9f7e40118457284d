/*
 * Pricing and configuration data contract keyed by item code. It covers available locations, FOB
 * points and charges, and decoration colors for one location with an optional decoration id. It
 * also covers configuration and pricing for an item, part, configuration type and customer.
 * Callers that omit uniqueLocations get false.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.api.domain.PricingAndConfiguration;
using obbetix.promostandards.data.domain.Entities.PricingAndConfiguration;
using obbetix.promostandards.datalayer.dapper.Models;

namespace obbetix.promostandards.interfaces.Data
{
    public interface IPricingAndConfigurationDataService
    {
        Task<List<LocationItem>> GetAvailableLocations(string p_itemCode);
        Task<DecorationColorItem> GetDecorationColors(int p_locationId, string p_itemCode, int? p_decorationId);
        Task<List<FobPointItem>> GetFobPoints(string p_itemCode);
        Task<List<AvailableChargeItem>> GetAvailableCharges(string p_itemCode);
        Task<ConfigurationItem> GetConfigurationAndPricing(string id, string p_itemCode, string p_partId, string p_configurationType, string p_customer, bool uniqueLocations = false);
    }
}
