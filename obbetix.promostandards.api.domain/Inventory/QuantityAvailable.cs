/*
 * Wraps one Quantity in the Inventory 2.0.0 shared-objects namespace. The initializer means a new
 * instance starts with a Quantity already set rather than null.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Inventory
{
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class QuantityAvailable
    {
        [DataMember(Name = "Quantity")]
        public Quantity Quantity { get; set; } = new Quantity();
    }
}
