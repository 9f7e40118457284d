using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using obbetix.promostandards.api.domain.PurchaseOrder;
using obbetix.promostandards.data.domain.Entities.Security;

namespace obbetix.promostandards.data.domain.Entities.PurchaseOrder.CustomDesignConverter
{
    /// <summary>
    /// Turns the decoration locations of one PromoStandards order line into the JSON design text
    /// stored with the line in OrderDetails.DesignInformation.
    /// </summary>
    public class PsToObbetixConverter
    {
        /// <summary>
        /// Describes each location of the line with its decorations and their artwork. A
        /// decoration whose name matches designProductData's DecorationName (ignoring case) also
        /// carries that product data; the others carry null. Only the partner id is written, never
        /// the password. Keys are camel case throughout.
        /// </summary>
        public Task<string> PsObjectToObbetixJson(Credentials credentials, string orderNumber, Location[] locations, DesignProductData designProductData)
        {
            var design = new
            {
                OrderNumber = orderNumber,
                CustomerId = credentials?.CustomerId,
                Locations = locations.Select(location => new
                {
                    location.LocationLinkId,
                    location.LocationId,
                    location.LocationName,
                    Decorations = (location.DecorationArray ?? new Decoration[0]).Select(decoration => new
                    {
                        decoration.DecorationId,
                        decoration.DecorationName,
                        ProductData = designProductData != null
                                      && string.Equals(designProductData.DecorationName, decoration.DecorationName, StringComparison.OrdinalIgnoreCase)
                            ? designProductData
                            : null,
                        decoration.Artwork
                    })
                })
            };

            var settings = new JsonSerializerSettings { ContractResolver = new CamelCasePropertyNamesContractResolver() };
            return Task.FromResult(JsonConvert.SerializeObject(design, settings));
        }
    }
}
