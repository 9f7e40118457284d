/*
 * Completes the decoration-colors contract. After the inherited colors, productId and locationId,
 * it writes the method list and then the pmsMatch and fullColor flags, which default to false.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/")]
    public class BaseDecorationMethod : BaseDecorationProduct
    {
        [DataMember(Name = "DecorationMethodArray", Order = 3)]
        public DecorationMethod[] DecorationMethodArray { get; set; }

        [DataMember(Name = "pmsMatch", Order = 4)]
        public bool PmsMatch { get; set; }

        [DataMember(Name = "fullColor", Order = 5)]
        public bool FullColor { get; set; }
    }


}
