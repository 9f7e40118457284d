/*
 * Carries an optional id and name as strings in Order 0 and 1 under the SharedObjects namespace;
 * null values are written as nil elements.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract(Namespace = "http://www.promostandards.org/WSDL/PO/1.0.0/SharedObjects/", Name = "Program")]
    public class Program 
    {
        [System.Runtime.Serialization.DataMember(Name = "id", Order = 0, IsRequired = false, EmitDefaultValue = true)]
        public string Id { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "name", Order = 1, IsRequired = false, EmitDefaultValue = true)]
        public string Name { get; set; }
    }
}
