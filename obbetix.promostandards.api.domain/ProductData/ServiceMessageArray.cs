/*
 * Holds ServiceMessage items under a ServiceMessageArray contract, and XmlTypeAttribute keeps this
 * type out of generated XML schemas.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
	[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    [DataContract(Name = "ServiceMessageArray", Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public partial class ServiceMessageArray 
    {
        /// <summary>
        /// The list is created empty and cannot be replaced, so callers add to it; because it is
        /// non-null, it is written even when empty.
        /// </summary>
        [DataMember(Name = "ServiceMessage", Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public List<ServiceMessage> ServiceMessage { get; } = new List<ServiceMessage>();
    }
}
