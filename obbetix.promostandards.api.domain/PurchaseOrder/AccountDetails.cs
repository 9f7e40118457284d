/*
 * Carries an account name and number; with no Order set, the serializer writes the two members
 * alphabetically by name.
 */
namespace obbetix.promostandards.api.domain.PurchaseOrder
{
    [System.Runtime.Serialization.DataContract]
    public class AccountDetails 
    {
        [System.Runtime.Serialization.DataMember]
        public string AccountName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string AccountNumber { get; set; }
    }
}
