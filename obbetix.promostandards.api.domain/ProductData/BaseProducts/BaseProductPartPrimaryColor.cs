/*
 * Adds an optional primary color after the inherited partId, and with EmitDefaultValue false a
 * null color is left out of the message.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData.BaseProducts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace ="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public partial class BaseProductPartPrimaryColor : BaseProductPartPartId
    {

        [DataMember(Name="primaryColor", Order=1, IsRequired = false, EmitDefaultValue = false)]
        public PrimaryColor PrimaryColor { get; set; }
    }
}
