/*
 * A message body carrying ServiceMessage entries in the Inventory shared-objects namespace. The
 * list exists from construction and cannot be replaced, so callers add to it.
 */
using System.Collections.Generic;
using System.ServiceModel;


namespace obbetix.promostandards.api.domain.Inventory
{
    [MessageContract]
    public class ServiceMessageArray
    {
        [MessageBodyMember(Name = "ServiceMessage", Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
        public List<ServiceMessage> ServiceMessage { get; } = new List<ServiceMessage>();
    }
}
