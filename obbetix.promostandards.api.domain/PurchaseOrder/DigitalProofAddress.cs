/*
 * Gives one digital proof destination as a type, an email and a line item grouping id, all
 * required and in that order.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="DigitalProofAddress")]
    public class DigitalProofAddress 
    {
       [System.Runtime.Serialization.DataMember(Name = "type", Order = 0,  IsRequired=true)]
        public string Type { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "email", Order = 1,  IsRequired=true)]
        public string Email { get; set; }

        /// <summary>
        /// Because the id is required, a missing element throws rather than defaulting to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "lineItemGroupingId", Order = 2,  IsRequired=true)]
        public int LineItemGroupingId { get; set; }
    }
}
