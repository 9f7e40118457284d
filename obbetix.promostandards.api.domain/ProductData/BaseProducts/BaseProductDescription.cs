/*
 * Third level of the part chain: adds description and country of origin at Order 2 and 3, after
 * the partId and primaryColor inherited from BaseProductPartPrimaryColor.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData.BaseProducts
{
    /**************
     * Descriptions
     **************/
    [System.Runtime.Serialization.DataContractAttribute(Namespace ="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public partial class BaseProductDescription : BaseProductPartPrimaryColor
    {

        [DataMember(Name = "description", Order = 2)]
        public string Description { get; set; }

        /// <summary>
        /// Left out when null, whereas Description has no such setting and is written even when
        /// null.
        /// </summary>
        [DataMember(Name = "countryOfOrigin", Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string CountryOfOrigin { get; set; }
    }
}
