/*
 * Data contract for one specification: a type enum, a unit-of-measure string and a measurement
 * value.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public partial class Specification 
    {
        [DataMember(Name="specificationType", Order=0)]
        public SpecificationTypeEnum SpecificationType { get; set; }

        [DataMember(Name="specificationUom", Order=1)]
        public string SpecificationUom { get; set; } = string.Empty;

        /// <summary>
        /// Held as a string, so the value is sent exactly as stored and no numeric check is made.
        /// </summary>
        [DataMember(Name="measurementValue", Order=2)]
        public string MeasurementValue { get; set; } = string.Empty;
    }
}
