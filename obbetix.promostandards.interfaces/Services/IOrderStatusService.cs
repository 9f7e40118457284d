/*
 * Asynchronous order status contract with Credentials first on each call: one returns the Status
 * types, the other OrderStatus records for a numeric query type, a reference number and an
 * optional timestamp.
 */
using System.Threading.Tasks;
using System;
using obbetix.promostandards.data.domain.Entities.Order;
using obbetix.promostandards.data.domain.Entities.Security;

namespace obbetix.promostandards.interfaces.Services
{
    public interface IOrderStatusService
    {
        Task<System.Collections.Generic.IEnumerable<Status>> GetStatusTypeAsync(Credentials credentials);
        Task<System.Collections.Generic.IEnumerable<OrderStatus>> GetOrderStatusDetailsAsync(Credentials credentials, int queryType, string referenceNumber, DateTime? statusTimeStamp);
    }
}
