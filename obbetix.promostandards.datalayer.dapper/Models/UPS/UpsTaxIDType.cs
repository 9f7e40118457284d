/*
 * A tax identification type given as an enum code with a free-text description.
 */
using obbetix.promostandards.datalayer.dapper.Models.UPS.Enums;
using Newtonsoft.Json;
using OBBETIX.API.Objects.Shipping.UPSRestApi.Enums;

namespace obbetix.promostandards.datalayer.dapper.Models.UPS
{
    public class UpsTaxIDType
    {
        public TaxIDTypeEnum Code { get; set; }
        public string Description { get; set; }
    }
}
