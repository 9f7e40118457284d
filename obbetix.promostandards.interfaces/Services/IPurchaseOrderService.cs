/*
 * Asynchronous purchase order contract with Credentials first on each call: sending a header and
 * details returns an int and a string as a tuple, and the other calls list design product data and
 * supported order types.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.api.domain.PurchaseOrder;
using obbetix.promostandards.data.domain.Entities.PurchaseOrder;
using obbetix.promostandards.data.domain.Entities.Security;

namespace obbetix.promostandards.interfaces.Services
{
    public interface IPurchaseOrderService
    {
        Task<Tuple<int, string>> SendPurchaseOrder(Credentials credentials, OrderHeaderObject purchaseOrderHeader, OrderDetailsObject purchaseOrderDetails);
        Task<IEnumerable<DesignProductData>> GetDesignProductData(Credentials credentials, string partId, string decoration);
        Task<List<OrderTypes>> GetSupportedOrderTypesAsync(Credentials credentials);
    }
}
