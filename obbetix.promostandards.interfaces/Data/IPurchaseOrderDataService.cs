/*
 * Order store contract. SendPurchaseOrder takes the header and lines in their wrapper objects and
 * returns an int and string pair. The contract also lists supported order types and reads design
 * product data for a part and decoration name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using obbetix.promostandards.api.domain.PurchaseOrder;
using obbetix.promostandards.api.domain;
using obbetix.promostandards.data.domain.Entities.PurchaseOrder;

namespace obbetix.promostandards.interfaces.Data
{
    public interface IPurchaseOrderDataService
    {
        Task<System.Tuple<int, string>> SendPurchaseOrder(OrderHeaderObject purchaseOrderHeader, OrderDetailsObject purchaseOrderDetails);
        Task<List<OrderTypes>> GetSupportedOrderTypeAsync();
        Task<IEnumerable<DesignProductData>> GetPsDesignProductData(string partId, string decoration);
    }
}
