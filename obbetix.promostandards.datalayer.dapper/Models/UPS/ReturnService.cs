/*
 * A return service given as an enum code with a free-text description.
 */
using obbetix.promostandards.datalayer.dapper.Models.UPS.Enums;

namespace obbetix.promostandards.datalayer.dapper.Models.UPS
{
    public class ReturnService
    {
        public ReturnServiceTypeEnum Code { get; set; }
        public string Description { get; set; }
    }
}
