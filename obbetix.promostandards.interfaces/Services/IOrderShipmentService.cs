/*
 * Asynchronous shipment contract: one call takes Credentials, a numeric query type, a reference
 * number and an optional shipment timestamp, and returns a list of OrderShipment.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.data.domain.Entities.Order;
using obbetix.promostandards.data.domain.Entities.Security;

namespace obbetix.promostandards.interfaces.Services
{
    public interface IOrderShipmentService
    {
        Task<List<OrderShipment>> GetOrderShipmentDetailsAsync(Credentials credentials, int queryType, string referenceNumber, DateTime? shipmentDateTimeStamp);
    }
}
