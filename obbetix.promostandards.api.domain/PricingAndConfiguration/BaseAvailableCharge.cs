/*
 * Data contract for one charge: an integer id followed by name, description and type strings,
 * written as chargeId, chargeName, chargeDescription and chargeType in the SharedObjects
 * namespace.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public partial class BaseAvailableCharge 
    {
        /// <summary>
        /// An unset id is written as 0, not omitted, because EmitDefaultValue keeps its default of
        /// true.
        /// </summary>
        [DataMember(Name="chargeId", Order=0)]
        public int ChargeId { get; set; }

        [DataMember(Name="chargeName", Order=1)]
        public string ChargeName { get; set; } = string.Empty;

        [DataMember(Name="chargeDescription", Order=2)]
        public string ChargeDescription { get; set; } = string.Empty;

        [DataMember(Name="chargeType", Order=3)]
        public string ChargeType { get; set; } = string.Empty;
    }
}
