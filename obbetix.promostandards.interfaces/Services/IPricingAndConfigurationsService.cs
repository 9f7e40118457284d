/*
 * Asynchronous pricing and configuration contract in which each call takes Credentials and an item
 * code. The calls return available locations, decoration colors for one location, FOB points,
 * charges, or one Configuration chosen by part, currency, FOB id, price type and configuration
 * type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.api.domain.PricingAndConfiguration;

namespace obbetix.promostandards.interfaces.Services
{
    public interface IPricingAndConfigurationsService
    {
        Task<AvailableLocation[]> GetAvailableLocations(data.domain.Entities.Security.Credentials credentials, string p_itemCode);
        /// <summary>
        /// The location id is required here, while the decoration id may be null.
        /// </summary>
        Task<DecorationColors> GetDecorationColors(data.domain.Entities.Security.Credentials credentials, int p_locationId, string p_itemCode, int? p_decorationId);
        Task<FobPoint[]> GetFobPoints(data.domain.Entities.Security.Credentials credentials, string p_itemCode);
        Task<AvailableCharge[]> GetAvailableCharges(data.domain.Entities.Security.Credentials credentials, string p_itemCode);
        Task<Configuration> GetConfigurationAndPricing(data.domain.Entities.Security.Credentials credentials, string p_itemCode, string p_partId, string p_currency, string p_fobId, string p_priceType, string p_configurationType);
    }
}
