using System;
using obbetix.promostandards.api.domain.PurchaseOrder;

namespace obbetix.promostandards.data.domain.Entities.PurchaseOrder
{
    /// <summary>
    /// The header of an order as handed to the order store: parties, amounts and shipping terms.
    /// Dates arrive as the text the partner sent.
    /// </summary>
    public class OrderHeader
    {
        public string OrderId { get; set; }

        public string OrderNumber { get; set; }

        public string OrderType { get; set; }

        public string OrderDate { get; set; }

        public string OriginalDeliveryDate { get; set; }

        public string InHandDate { get; set; }

        public bool Rush { get; set; }

        public DetailsContact BillingContact { get; set; }

        public DetailsContact ShippingContact { get; set; }

        public double OrderAmount { get; set; }

        public double ShippingAmount { get; set; }

        public double TaxAmount { get; set; }

        /// <summary>
        /// The vendor id the credential service returned for the partner.
        /// </summary>
        public string BPCustomer { get; set; }

        public string PartnerID { get; set; }

        public bool BlindShip { get; set; }

        public string ShpThirdPartyAccount { get; set; }

        public string Carrier { get; set; }

        public string ServiceType { get; set; }

        public DateTime Created_At { get; set; }
    }
}
