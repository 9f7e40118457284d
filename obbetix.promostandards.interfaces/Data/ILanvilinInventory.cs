/*
 * Two inventory sync calls for an order id that report only the HTTP status code. One takes its
 * endpoint settings as IGPInvSettings; the other takes no settings.
 */
using System.Net;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.interfaces.Infrastructure;

namespace obbetix.promostandards.interfaces.Data
{
    public interface ILanvilinInventory
    {
        Task<HttpStatusCode> lanvilin_inventory_syncAsync(IGPInvSettings settings, string orderId);
        Task<HttpStatusCode> prod_lanvilin_inventory_syncAsync(string orderId);
    }
}
