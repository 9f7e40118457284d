/*
 * Tax details whose members are all required; the class sits in the datalayer models namespace but
 * serializes under the SharedObjects contract namespace.
 */
namespace obbetix.promostandards.datalayer.dapper.Models
{
    /// <summary>
    /// Definition for TaxInformation complex type
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace="http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name="TaxInformation")]
    public class TaxInformation
    {
        [System.Runtime.Serialization.DataMember(Name = "taxId", Order = 0, IsRequired = true)]
        public string TaxId { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "taxType", Order = 1, IsRequired = true)]
        public string TaxType { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "taxExempt", Order = 2, IsRequired = true)]
        public bool TaxExempt { get; set; }

        /// <summary>
        /// taxJurisdiction holds several strings, and taxAmount is a double rather than the decimal
        /// used for prices elsewhere, so it carries binary floating-point rounding.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "taxJurisdiction", Order = 3, IsRequired = true)]
        public string[] TaxJurisdiction { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "taxAmount", Order = 4, IsRequired = true)]
        public double TaxAmount { get; set; }
    }
}
