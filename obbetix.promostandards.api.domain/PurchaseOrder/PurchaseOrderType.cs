/*
 * Root purchase order contract in the PO namespace. It extends PurchaseOrderTypeCurrency with
 * contacts, shipments, line items, terms, payment terms, digital proof, sales channel, promo code
 * and tax data.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    using obbetix.promostandards.api.domain.Enum.PurchaseOrder;
    using obbetix.promostandards.datalayer.dapper.Models;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [System.Runtime.Serialization.DataContract(Namespace = "http://www.promostandards.org/WSDL/PO/1.0.0/", Name = "PurchaseOrder")]
    public class PurchaseOrderType : BasePOrderType.PurchaseOrderTypeCurrency
    {
        #region implementations
        /// <summary>
        /// DataContractSerializer writes every base-type member before these, and numbering here
        /// starts at 6. Elements declared in this class take the PO namespace, not SharedObjects.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "OrderContactArray", Order = 6, IsRequired = false, EmitDefaultValue = true)]
        public Contact[] OrderContactArray { get; set; }

        /// <summary>
        /// ShipmentArray, LineItemArray and termsAndConditions are required, so a request missing
        /// any of them fails to deserialize; an empty array still passes that check.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ShipmentArray", Order = 7, IsRequired = true)]
        public Shipment[] ShipmentArray { get; set; }

        /// <summary>
        /// The line item type comes from the Enum.PurchaseOrder namespace and is named in full
        /// here.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "LineItemArray", Order = 8, IsRequired = true)]
        public obbetix.promostandards.api.domain.Enum.PurchaseOrder.LineItem[] LineItemArray { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "termsAndConditions", Order = 9, IsRequired = true)]
        public string TermsAndConditions { get; set; }

        /// <summary>
        /// lastModified is kept as a string, so its date format passes through without parsing or
        /// validation.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "lastModified", Order = 10, IsRequired = false, EmitDefaultValue = true)]
        public string LastModified { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "paymentTerms", Order = 11, IsRequired = false, EmitDefaultValue = true)]
        public string PaymentTerms { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "DigitalProof", Order = 12, IsRequired = false, EmitDefaultValue = true)]
        public DigitalProof DigitalProof { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "salesChannel", Order = 13, IsRequired = false, EmitDefaultValue = true)]
        public string SalesChannel { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "promoCode", Order = 14, IsRequired = false, EmitDefaultValue = true)]
        public string PromoCode { get; set; }

        /// <summary>
        /// TaxInformation comes from the datalayer models namespace through the using directive.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "TaxInformationArray", Order = 15, IsRequired = false, EmitDefaultValue = true)]
        public TaxInformation[] TaxInformationArray { get; set; }
        #endregion
    }
}
