using System;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.OrderShipmentNotification
{
    /// <summary>
    /// One shipped package. DataMember Order sets the element sequence, so dimUOM (3) is written
    /// before length, width and height, and weightUOM (7) before weight (8). Keep these numbers
    /// when adding members.
    /// </summary>
    [DataContract(Name = "Package", Namespace = "http://www.promostandards.org/WSDL/OrderShipmentNotificationService/1.0.0/")]
    public class Package
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Package"/> class.
        /// </summary>
        public Package()
        {

            // The constructor sets inches as the dimension unit and pounds as the weight unit.
            // Because a set value is not the default, both units are always emitted even when no
            // dimensions or weight are given. Assigning null suppresses them again.
            DimUOM = DimUOMTypeEnum.Inches;
            WeightUOM = WeightUOMTypeEnum.Pounds;
        }
        /// <summary>
        /// Gets or sets id
        /// </summary>
        [DataMember(Name = "id", Order = 0)]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets trackingNumber
        /// </summary>
        [DataMember(Name = "trackingNumber", Order = 1)]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// Gets or sets shipmentDate
        /// </summary>
        [DataMember(Name = "shipmentDate", Order = 2)]
        public DateTime ShipmentDate { get; set; }

        /// <summary>
        /// Gets or sets length
        /// </summary>
        [DataMember(Name = "length", Order = 4, EmitDefaultValue = false)]
        public decimal? Length { get; set; }

        /// <summary>
        /// Gets or sets width
        /// </summary>
        [DataMember(Name = "width", Order = 5, EmitDefaultValue = false)]
        public decimal? Width { get; set; }

        /// <summary>
        /// Gets or sets height
        /// </summary>
        [DataMember(Name = "height", Order = 6, EmitDefaultValue = false)]
        public decimal? Height { get; set; }

        /// <summary>
        /// Gets or sets dimUOM
        /// </summary>
        [DataMember(Name = "dimUOM", Order = 3, EmitDefaultValue = false)]
        public DimUOMTypeEnum? DimUOM { get; set; }

        /// <summary>
        /// Gets or sets weight
        /// </summary>
        [DataMember(Name = "weight", Order = 8, EmitDefaultValue = false)]
        public decimal? Weight { get; set; }

        /// <summary>
        /// Gets or sets weightUOM
        /// </summary>
        [DataMember(Name = "weightUOM", Order = 7, EmitDefaultValue = false)]
        public WeightUOMTypeEnum? WeightUOM { get; set; }

        /// <summary>
        /// Gets or sets carrier
        /// </summary>
        [DataMember(Name = "carrier", Order = 9)]
        public string Carrier { get; set; }

        /// <summary>
        /// Gets or sets shipmentMethod
        /// </summary>
        [DataMember(Name = "shipmentMethod", Order = 10, EmitDefaultValue = false)]
        public string ShipmentMethod { get; set; }

        /// <summary>
        /// Gets or sets shippingAccount
        /// </summary>
        [DataMember(Name = "shippingAccount", Order = 11, EmitDefaultValue = false)]
        public string ShippingAccount { get; set; }

        /// <summary>
        /// Gets or sets shipmentTerms
        /// </summary>
        [DataMember(Name = "shipmentTerms", Order = 12, EmitDefaultValue = false)]
        public string ShipmentTerms { get; set; }

        /// <summary>
        /// Gets or sets itemArray
        /// </summary>
        [DataMember(Name = "ItemArray", Order = 13, EmitDefaultValue = false)]
        public Item[] ItemArray { get; set; }
    }
}
