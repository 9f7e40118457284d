/*
 * Adds a decoration array to BaseLocation, and the serializer writes the inherited members before
 * it.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public partial class BaseConfigurationDecoration : BaseLocation
    {
        /// <summary>
        /// Has no initializer, so it stays null unless assigned and is then written as a nil
        /// element.
        /// </summary>
        [DataMember(Name = "DecorationArray", Order = 2)]
        public Decoration[] DecorationArray { get; set; }
    }
}
