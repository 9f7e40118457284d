using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.PricingAndConfiguration
{
    /// <summary>
    /// One extra charge together with its price tiers.
    /// </summary>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/PricingAndConfiguration/1.0.0/SharedObjects/")]
    public class Charge
    {
        [DataMember(Name = "chargeId", Order = 0)]
        public int ChargeId { get; set; }

        [DataMember(Name = "chargeName", Order = 1)]
        public string ChargeName { get; set; } = string.Empty; // Name

        [DataMember(Name = "chargeType", Order = 2)]
        public string ChargeType { get; set; } = string.Empty;    // SUR,SUP,SET

        [DataMember(Name = "chargeDescription", Order = 3)]
        public string ChargeDescription { get; set; } = string.Empty;    // custom decoration charge description

        /// <summary>
        /// A null array still writes an element.
        /// </summary>
        [DataMember(Name = "ChargePriceArray", Order = 4)]
        public ChargePrice[] ChargePriceArray { get; set; }

        /// <summary>
        /// Non-nullable, so false is always sent when no value is set.
        /// </summary>
        [DataMember(Name = "chargeAppliesLTM", Order = 5)]
        public bool ChargeAppliesLTM { get; set; }

        /// <summary>
        /// Zero is written explicitly; it is never omitted.
        /// </summary>
        [DataMember(Name = "chargesPerLocation", Order = 6)]
        public int ChargesPerLocation { get; set; } // Multiple buths per location, declaring the qty only charges with max and XMinQty

        [DataMember(Name = "chargesPerColor", Order = 7)]
        public int ChargesPerColor { get; set; } // Multiple color screens to be setup for a single decoration method and location

    }
}
