/*
 * One service status message with a code, description and severity, written in the order code,
 * description, severity rather than in declaration order.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Runtime.Serialization.DataContract(Namespace= "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="ServiceMessage")]
    public class ServiceMessage 
    {
        /// <summary>
        /// EmitDefaultValue false omits a code of 0 and a default severity; Description starts
        /// empty rather than null, so it is still written.
        /// </summary>
        [DataMember(Name = "code", Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public int Code { get; set; }

        [DataMember(Name = "severity", Order = 2, IsRequired = false, EmitDefaultValue = false)]
        public SeverityTypeEnum Severity { get; set; }

        [DataMember(Name = "description", Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string Description { get; set; } = string.Empty;
    }
}
