/*
 * Wraps a list of ServiceMessage entries under a ServiceMessage element; a null list is left out
 * entirely because EmitDefaultValue is false.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name = "ServiceMessageArray")]
    [XmlType(IncludeInSchema = false)]
    public class ServiceMessageArray
    {
        [DataMember(Name = "ServiceMessage", IsRequired = false, EmitDefaultValue = false, Order = 0)]
        public List<ServiceMessage> ServiceMsg { get; set; }
    }
}
