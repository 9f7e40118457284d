/*
 * Defines the wire shapes for the inventory service: message contracts that form whole request or
 * response bodies, and data contracts for the parts nested inside them. A levels response wraps
 * one Inventory. Its PartInventory entries carry quantity data and can hold InventoryLocation
 * entries, which in turn hold a Quantity and a FutureAvailabilityArray of dated quantities.
 * Nothing here computes a value. The Name, Order and Namespace settings on each member fix the
 * element names, their sequence and their namespaces, so renaming a property changes the XML
 * unless an explicit Name is set.
 */
using System;

using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace obbetix.promostandards.api.domain.Inventory
{
    [MessageContract]
    public class FilterValues
    {
        [MessageBodyMember]
        public string ProductId { get; set; } = string.Empty;

        [MessageBodyMember]
        public Filter Filter { get; set; } = new Filter();
    }

    /// <summary>
    /// With no WrapperName given, the wrapper element takes the class name, and FilterValues and
    /// ServiceMessageArray are written as its children.
    /// </summary>
    [MessageContract]
    public class GetFilterValuesResponse
    {
        [MessageBodyMember]
        public FilterValues FilterValues { get; set; }

        [MessageBodyMember]
        public ServiceMessageArray ServiceMessageArray { get; set; }
    }

    [MessageContract(WrapperNamespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/")]
    public class GetInventoryLevelsResponse
    {
        /// <summary>
        /// Both body members sit in the SharedObjects namespace while the wrapper uses the
        /// Inventory 2.0.0 namespace, so elements with the same names under another namespace would
        /// not bind to these properties.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
        public Inventory Inventory { get; set; }
        [MessageBodyMember(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
        public ServiceMessage[] ServiceMessageArray { get; set; }
    }

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class Inventory
    {
        [DataMember(Name = "productId", Order = 0)]
        public string ProductId { get; set; } = string.Empty;

        /// <summary>
        /// EmitDefaultValue = false drops this element entirely when the array is null, instead of
        /// writing a nil element.
        /// </summary>
        [DataMember(Name = "PartInventoryArray", Order = 1, EmitDefaultValue = false)]
        public PartInventory[] PartInventoryArray { get; set; }
    }

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class PartInventory
    {
        /// <summary>
        /// The Order numbers fix the element sequence from 0 to 11; a reader that validates against
        /// a schema expects exactly this order, so a new member needs its own Order value and the
        /// existing ones must stay as they are.
        /// </summary>
        [DataMember(Name = "partId", Order = 0)]
        public string PartId { get; set; } = string.Empty;
        [DataMember(Name = "mainPart", Order = 1)]
        public bool MainPart { get; set; }
        [DataMember(Name = "partColor", Order = 2)]
        public string PartColor { get; set; }
        /// <summary>
        /// The enum is nullable so that an unset label size is null, and EmitDefaultValue = false
        /// then leaves it out of the XML.
        /// </summary>
        [DataMember(Name = "labelSize", IsRequired = false, Order = 3, EmitDefaultValue = false)]
        public LabelSizeTypeEnum? LabelSize { get; set; }
        [DataMember(Name = "partDescription", IsRequired = false, Order = 4, EmitDefaultValue = false)]
        public string PartDescription { get; set; }
        [DataMember(Name = "quantityAvailable", Order = 5)]
        public QuantityAvailable QuantityAvailable { get; set; }
        [DataMember(Name = "manufacturedItem", Order = 6)]
        public bool ManufacturedItem { get; set; }
        [DataMember(Name = "buyToOrder", Order = 7)]
        public bool BuyToOrder { get; set; }
        /// <summary>
        /// Only null is dropped here: a lead time of 0 is a set int? value, not the default of
        /// int?, so it is still written as 0.
        /// </summary>
        [DataMember(Name = "replenishmentLeadTime", IsRequired = false, Order = 8, EmitDefaultValue = false)]
        public int? ReplenishmentLeadTime { get; set; }
        [DataMember(Name = "attributeSelection", Order = 9)]
        public string AttributeSelection { get; set; }
        [DataMember(Name = "InventoryLocationArray", IsRequired = false, Order = 10, EmitDefaultValue = false)]
        public InventoryLocation[] InventoryLocationArray { get; set; }
        /// <summary>
        /// There is no EmitDefaultValue = false on this member, so a null LastModified is still
        /// written, as a nil element, unlike the optional members above.
        /// </summary>
        [DataMember(Name = "lastModified", Order = 11)]
        public DateTime? LastModified { get; set; }
    }

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class InventoryLocation
    {
        /// <summary>
        /// No Name or Order is set on these members, so the elements use the property names and
        /// come out in alphabetical order: Country, FutureAvailabilityArray, InventoryLocationId,
        /// InventoryLocationName, InventoryLocationQuantity, PostalCode.
        /// </summary>
        [DataMember]
        public string InventoryLocationId { get; set; } = string.Empty;

        [DataMember(IsRequired = false)]
        public string InventoryLocationName { get; set; }

        [DataMember(IsRequired = false)]
        public string PostalCode { get; set; }

        [DataMember(IsRequired = false)]
        public ISO3166CountryCodeEnum? Country { get; set; }

        /// <summary>
        /// This is initialized so that a newly built location always has a Quantity to fill in
        /// rather than null.
        /// </summary>
        [DataMember]
        public Quantity InventoryLocationQuantity { get; set; } = new Quantity();

        [DataMember(IsRequired = false)]
        public FutureAvailabilityArray FutureAvailabilityArray { get; set; }
    }

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class InventoryLocationArray
    {
        /// <summary>
        /// The list is get-only and created up front, so it is never null on a new instance, and
        /// callers add to it instead of replacing it.
        /// </summary>
        [DataMember]
        public List<InventoryLocation> InventoryLocations { get; } = new List<InventoryLocation>();
    }

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class FutureAvailabilityArray
    {
        [DataMember]
        public List<FutureAvailability> FutureAvailabilities { get; } = new List<FutureAvailability>();
    }

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class FutureAvailability
    {
        /// <summary>
        /// This is a plain DateTime, so an unset date holds DateTime.MinValue rather than being
        /// absent.
        /// </summary>
        [DataMember]
        public DateTime AvailableOn { get; set; }

        [DataMember]
        public Quantity Quantity { get; set; } = new Quantity();
    }

    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class Quantity
    {
        [DataMember(Name = "uom", Order = 0)]
        public QuantityUomTypeEnum Uom { get; set; }

        /// <summary>
        /// Decimal keeps the quantity exact, and 0 is written as a value because EmitDefaultValue =
        /// false is not set.
        /// </summary>
        [DataMember(Name = "value", Order = 1)]
        public decimal Value { get; set; }
    }

    /// <summary>
    /// A message contract like this forms a whole message body: the wrapper element is named
    /// partIdArray, and the list is written under the member name partId in the SharedObjects
    /// namespace.
    /// </summary>
    [MessageContract(WrapperName = "partIdArray", WrapperNamespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class PartIdArray
    {
        [MessageBodyMember(Order = 0, Name = "partId", Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
        public List<string> partId { get; set; }
    }

    /// <summary>
    /// This follows the same pattern as PartIdArray, with a PartColorArray wrapper and partColor as
    /// the member element name.
    /// </summary>
    [MessageContract(WrapperName = "PartColorArray", WrapperNamespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class PartColorArray
    {
        [MessageBodyMember(Order = 0, Name = "partColor", Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
        public List<string> partColor { get; set; }
    }

    /// <summary>
    /// This follows the same pattern again, with a LabelSizeArray wrapper and labelSize members
    /// holding enum values instead of strings.
    /// </summary>
    [MessageContract(WrapperName = "LabelSizeArray", WrapperNamespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class LabelSizeArray
    {
        [MessageBodyMember(Order = 0, Name = "labelSize", Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
        public List<LabelSizeTypeEnum> labelSize { get; set; }
    }
}
