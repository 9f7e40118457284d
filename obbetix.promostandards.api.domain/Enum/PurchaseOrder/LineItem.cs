/*
 * Gives the inherited line item configuration the contract name LineItem in the PO namespace. The
 * alias is needed because inside this namespace a bare PurchaseOrder resolves to the enclosing
 * Enum.PurchaseOrder.
 */
using System.Runtime.Serialization;

using PurchaseOrder_ns = obbetix.promostandards.api.domain.PurchaseOrder;

namespace obbetix.promostandards.api.domain.Enum.PurchaseOrder
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PO/1.0.0/", Name = "LineItem")]
    public class LineItem : PurchaseOrder_ns.BaseLineItem.LineItemConfiguration
    {
    }
}
