/*
 * Holds three purchase-order shared-object contracts: a third-party account with optional contact
 * details, the tolerance details that LineItemQuantity requires, and a typeset entry with
 * sequence, text and font settings. Each one sets Name explicitly to its class name in the
 * SharedObjects namespace.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="ThirdPartyAccount")]
    public class ThirdPartyAccount
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="accountName", IsRequired=true, Order=0)]
        public string AccountName { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="accountNumber", IsRequired=true, Order=1)]
        public string AccountNumber { get; set; }
        
        /// <summary>
        /// Optional on input, and a null contact is written as a nil element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ContactDetails", IsRequired=false, EmitDefaultValue=true, Order=2)]
        public ContactDetail ContactDetails { get; set; }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="ToleranceDetails")]
    public class ToleranceDetails
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="uom", IsRequired=false, EmitDefaultValue=true, Order=0)]
        public string Uom { get; set; }
        
        /// <summary>
        /// A plain decimal, so value is written as 0 when unset, even though it is optional on
        /// input.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="value", IsRequired=false, EmitDefaultValue=true, Order=1)]
        public decimal Value { get; set; }
        
        /// <summary>
        /// Only tolerance is required in this class; uom and value may be absent on input.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="tolerance", IsRequired=true, Order=2)]
        public string Tolerance { get; set; }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="Typeset")]
    public class Typeset
    {
        
        /// <summary>
        /// A required int: a missing sequenceNumber on input throws, and 0 is written when unset.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="sequenceNumber", IsRequired=true, Order=0)]
        public int SequenceNumber { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="value", IsRequired=true, Order=1)]
        public string Value { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="font", IsRequired=false, EmitDefaultValue=true, Order=2)]
        public string Font { get; set; }
        
        /// <summary>
        /// fontSize is optional on input but, as a decimal, is always written, as 0 when unset.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="fontSize", IsRequired=false, EmitDefaultValue=true, Order=3)]
        public decimal FontSize { get; set; }
    }
}
