using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Inventory
{
    /// <summary>
    /// Severity under the inventory shared-objects namespace; Error is 0.
    /// </summary>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public enum SeverityTypeEnum
    {
        [EnumMember]
        Error,

        [EnumMember]
        Information,

        [EnumMember]
        Warning
    }
}
