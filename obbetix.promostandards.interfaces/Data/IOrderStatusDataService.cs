/*
 * Order status contract implemented by OrderStatusDataService: the list of status types, and
 * nested status details for a vendor's query.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.data.domain.Entities.Order;

namespace obbetix.promostandards.interfaces.Data
{
    public interface IOrderStatusDataService
    {
        Task<IEnumerable<Status>> GetStatusAsync();
        Task<IEnumerable<OrderStatus>> GetOrderStatusDetailsAsync(int queryType, string referenceNumber, DateTime? statusTimeStamp, string vendorId);
    }
}
