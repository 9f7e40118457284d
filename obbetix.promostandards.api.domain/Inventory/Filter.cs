using System.Collections.Generic;
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.Inventory
{
    /// <summary>
    /// Optional filter of a GetInventoryLevels request; each array left null is not sent and means
    /// no filtering on that field.
    /// </summary>
    [DataContract(Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class Filter
    {
        [DataMember(Name = "partIdArray", Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public PartIdList PartIdArray { get; set; }

        [DataMember(Name = "LabelSizeArray", Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public LabelSizeList LabelSizeArray { get; set; }

        [DataMember(Name = "PartColorArray", Order = 2, IsRequired = false, EmitDefaultValue = false)]
        public PartColorList PartColorArray { get; set; }
    }

    /// <summary>
    /// Written as partIdArray with one partId element per entry.
    /// </summary>
    [CollectionDataContract(Name = "partIdArray", ItemName = "partId", Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class PartIdList : List<string>
    {
    }

    [CollectionDataContract(Name = "LabelSizeArray", ItemName = "labelSize", Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class LabelSizeList : List<LabelSizeTypeEnum>
    {
    }

    [CollectionDataContract(Name = "PartColorArray", ItemName = "partColor", Namespace = "http://www.promostandards.org/WSDL/Inventory/2.0.0/SharedObjects/")]
    public class PartColorList : List<string>
    {
    }
}
