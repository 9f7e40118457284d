/*
 * Shipment notification contract implemented by OrderShipmentDataService. The vendor id passed
 * here is sent to the procedure as the customer id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.data.domain.Entities.Order;

namespace obbetix.promostandards.interfaces.Data
{
    public interface IOrderShipmentDataService
    {
        Task<List<OrderShipment>> GetOrderShipmentDetailsAsync(int queryType, string referenceNumber, DateTime? shipmentDateTimeStamp, string vendorId);
    }
}
