using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    /// <summary>
    /// A single ship-from and ship-to pair with the packages sent between them. Members marked
    /// EmitDefaultValue false are left out when null, so a location without addresses or packages
    /// writes only complete.
    /// </summary>
    [DataContract(Name = "ShipmentLocation", Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/")]
    public class ShipmentLocation
    {
        /// <summary>
        /// Gets or sets id
        /// </summary>
        [DataMember(Name = "id", Order = 0, EmitDefaultValue = false)]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or sets complete
        /// </summary>
        [DataMember(Name = "complete", Order = 1)]
        public bool Complete { get; set; }

        /// <summary>
        /// Gets or sets shipFromAddress
        /// </summary>
        [DataMember(Name = "ShipFromAddress", Order = 2, EmitDefaultValue = false)]
        public Address ShipFromAddress { get; set; }

        /// <summary>
        /// Gets or sets shipToAddress
        /// </summary>
        [DataMember(Name = "ShipToAddress", Order = 3, EmitDefaultValue = false)]
        public Address ShipToAddress { get; set; }

        /// <summary>
        /// Gets or sets shipmentDestinationType
        /// </summary>
        [DataMember(Name = "shipmentDestinationType", Order = 4, EmitDefaultValue = false)]
        public ShipmentDestinationTypeTypeEnum? ShipmentDestinationType { get; set; }

        /// <summary>
        /// Gets or sets packageArray
        /// </summary>
        [DataMember(Name = "PackageArray", Order = 5, EmitDefaultValue = false)]
        public Package[] PackageArray { get; set; }
    }
}
