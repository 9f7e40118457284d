/*
 * Defines the data contracts and message contracts that System.Runtime.Serialization and
 * System.ServiceModel map to and from PromoStandards Product Data 2.0.0 SOAP XML. Product is built
 * as one long inheritance chain, from BaseProduct up to BaseProductEndDate, with each level
 * numbering its members after its base's. The part types form a second chain that ends at
 * BaseProductPartEndDate. The DataContractSerializer writes a base class's members before a
 * derived class's, and each member element takes the namespace of the class that declares it, so a
 * Product's child elements switch between the 2.0.0 and SharedObjects namespaces level by level.
 * GetProductCloseOutRequest and GetProductCloseOutResponse are message contracts that shape a
 * request body carrying wsVersion, id and password, and a wrapped response body carrying two
 * arrays.
 */
namespace obbetix.promostandards.api.domain.ProductData
{
    /// <summary>
    /// Nested inside part shapes through BaseProductPartShape.ApparelSize. No Name is given, so its
    /// contract name on the wire is the class name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class ApparelSize
    {
        
        /// <summary>
        /// Neither enum member sets EmitDefaultValue=false, so both are written on every
        /// serialization, whether set or not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="apparelStyle", Order=0)]
        public ApparelStyleEnum ApparelStyle { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="labelSize", Order=1)]
        public LabelSizeTypeEnum LabelSize { get; set; }
        
        /// <summary>
        /// Left out of the XML when null. A missing element on input leaves the property null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="customSize", Order=2, IsRequired=false, EmitDefaultValue=false)]
        public string CustomSize { get; set; }
    }

    /// <summary>
    /// This is a message contract, not a data contract: the list becomes a body element named after
    /// the property, ApparelSizes, in the SharedObjects namespace.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ApparelSizeArray
    {
        
        /// <summary>
        /// Starts as an empty list, so callers can add items without a null check. Assigning null
        /// replaces that list.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
        public System.Collections.Generic.List<ApparelSize> ApparelSizes { get; set; } = new System.Collections.Generic.List<ApparelSize>();
    }

    /// <summary>
    /// Name overrides the class name, so this type appears on the wire as ProductCloseOut in the
    /// SharedObjects namespace.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ProductCloseOut", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class BaseProductCloseOut
    {
        
        /// <summary>
        /// Both ids start as empty strings and lack EmitDefaultValue=false, so each one is written
        /// even when it was never set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="productId", Order=0)]
        public string ProductId { get; set; } = string.Empty;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="partId", Order=1)]
        public string PartId { get; set; } = string.Empty;
    }

    /// <summary>
    /// Has the same two-member shape as BaseProductCloseOut but is published under the contract
    /// name ProductDateModified.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ProductDateModified", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class BaseProductDateModified
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="productId", Order=0)]
        public string ProductId { get; set; } = string.Empty;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="partId", Order=1)]
        public string PartId { get; set; } = string.Empty;
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class BaseProductSellable
    {
        
        /// <summary>
        /// Declared first but given Order=2, so culturePoint is written after productId and partId.
        /// It is omitted entirely when null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="culturePoint", Order=2, IsRequired=false, EmitDefaultValue=false)]
        public string CulturePoint { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="productId", Order=0)]
        public string ProductId { get; set; } = string.Empty;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="partId", Order=1)]
        public string PartId { get; set; } = string.Empty;
    }

    /// <summary>
    /// Root of the Product chain. Its four members are written first in every derived type, before
    /// anything a subclass adds.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class BaseProduct
    {
        
        /// <summary>
        /// Order=3 places priceExpiresDate after description, whatever its position in the source.
        /// A null value drops the element, while any set DateTime is written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="priceExpiresDate", Order=3, IsRequired=false, EmitDefaultValue=false)]
        public System.Nullable<System.DateTime> PriceExpiresDate { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="productId", Order=0)]
        public string ProductId { get; set; } = string.Empty;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="productName", Order=1)]
        public string ProductName { get; set; } = string.Empty;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="description", Order=2)]
        public string Description { get; set; } = string.Empty;
    }

    /// <summary>
    /// Adds the category and related-product arrays at Order 8 and 9, after BaseProductExport's
    /// export flag.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public class BaseProductCategory : BaseProductExport
    {
        
        /// <summary>
        /// Null arrays are omitted, but an empty array is still written as an empty element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ProductCategoryArray", Order=8, IsRequired=false, EmitDefaultValue=false)]
        public ProductCategory[] ProductCategoryArray { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="RelatedProductArray", Order=9, IsRequired=false, EmitDefaultValue=false)]
        public RelatedProduct[] RelatedProductArray { get; set; }
    }

    /// <summary>
    /// Adds two dates after BaseProductPart's arrays. Its members use the 2.0.0 namespace rather
    /// than SharedObjects.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public class BaseProductChangeDate : BaseProductPart
    {
        
        /// <summary>
        /// Without EmitDefaultValue=false, a null date is not dropped but written as a nil element,
        /// so both dates always appear.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="lastChangeDate", Order=14)]
        public System.Nullable<System.DateTime> LastChangeDate { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="creationDate", Order=15)]
        public System.Nullable<System.DateTime> CreationDate { get; set; }
    }

    /// <summary>
    /// Adds the compliance flag directly after BaseProductPrice's price groups.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class BaseProductCompliance : BaseProductPrice
    {
        
        /// <summary>
        /// Nullable and always written: as true, false, or a nil element when unknown.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="complianceInfoAvailable", Order=12)]
        public System.Nullable<bool> ComplianceInfoAvailable { get; set; }
    }

    /// <summary>
    /// The last level that adds members to the Product chain. Product itself adds nothing, so these
    /// eleven members form the tail of every serialized Product.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class BaseProductEndDate : BaseProductChangeDate
    {
        
        /// <summary>
        /// endDate and effectiveDate follow the change dates (Order 14 and 15). Like those dates,
        /// they appear as nil elements when null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="endDate", Order=16)]
        public System.Nullable<System.DateTime> EndDate { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="effectiveDate", Order=17)]
        public System.Nullable<System.DateTime> EffectiveDate { get; set; }
        
        /// <summary>
        /// In this class isCaution (18) comes before cautionComment (19) and isCloseout (20).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="isCaution", Order=18)]
        public System.Nullable<bool> IsCaution { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cautionComment", Order=19, IsRequired=false, EmitDefaultValue=false)]
        public string CautionComment { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="isCloseout", Order=20)]
        public System.Nullable<bool> IsCloseout { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="lineName", Order=21, IsRequired=false, EmitDefaultValue=false)]
        public string LineName { get; set; }
        
        /// <summary>
        /// Omitted only when null. A value of 0 is still written, because the default of a
        /// Nullable&lt;int&gt; is null, not 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="unspscCommodityCode", Order=22, IsRequired=false, EmitDefaultValue=false)]
        public System.Nullable<int> UnspscCommodityCode { get; set; }
        
        /// <summary>
        /// Starts as an empty string, which is not the default for string (null). An empty
        /// imprintSize element is therefore written unless the property is set to null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="imprintSize", Order=23, IsRequired=false, EmitDefaultValue=false)]
        public string ImprintSize { get; set; } = string.Empty;
        
        /// <summary>
        /// Always written: a null array becomes a nil FobPointArray element instead of being
        /// skipped.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FobPointArray", Order=24)]
        public FobPoint[] FobPointArray { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="defaultSetUpCharge", Order=25, IsRequired=false, EmitDefaultValue=false)]
        public string DefaultSetUpCharge { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="defaultRunCharge", Order=26, IsRequired=false, EmitDefaultValue=false)]
        public string DefaultRunCharge { get; set; }
    }

    /// <summary>
    /// Adds the export flag after BaseProductBrand's productBrand.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public class BaseProductExport : BaseProductBrand
    {
        
        /// <summary>
        /// A plain bool is always written, so an unset export goes out as false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="export", Order=7)]
        public bool Export { get; set; }
    }

    /// <summary>
    /// First level above BaseProduct. It adds marketing points and keywords at Order 4 and 5, right
    /// after priceExpiresDate.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public class BaseProductMarketing : BaseProduct
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ProductMarketingPointArray", Order=4, IsRequired=false, EmitDefaultValue=false)]
        public ProductMarketingPoint[] ProductMarketingPointArray { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ProductKeywordArray", Order=5, IsRequired=false, EmitDefaultValue=false)]
        public ProductKeyword[] ProductKeywordArray { get; set; }
    }

    /// <summary>
    /// Adds LocationDecorationArray and ProductPartArray at Order=13 after complianceInfoAvailable
    /// (12); with equal Order they go by name, so LocationDecorationArray comes first.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public class BaseProductPart : BaseProductCompliance
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LocationDecorationArray", Order=13, IsRequired=false, EmitDefaultValue=false)]
        public LocationDecoration[] LocationDecorationArray { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ProductPartArray", Order=13, IsRequired=false, EmitDefaultValue=false)]
        public ProductPart[] ProductPartArray { get; set; }
    }

    /// <summary>
    /// Last level of the part chain. Its members follow the packaging arrays and carry Order 16 to
    /// 25.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class BaseProductPartEndDate : BaseProductPartPackaging
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="endDate", Order=16)]
        public System.Nullable<System.DateTime> EndDate { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="effectiveDate", Order=17)]
        public System.Nullable<System.DateTime> EffectiveDate { get; set; }
        
        /// <summary>
        /// Here isCloseout (18) comes before isCaution (19), the reverse of their order in
        /// BaseProductEndDate, so the two flags appear in opposite sequence on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="isCloseout", Order=18)]
        public System.Nullable<bool> IsCloseout { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="isCaution", Order=19)]
        public System.Nullable<bool> IsCaution { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cautionComment", Order=20, IsRequired=false, EmitDefaultValue=false)]
        public string CautionComment { get; set; }
        
        /// <summary>
        /// A non-nullable decimal, so nmfcCode is always written, and an unset value goes out as 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="nmfcCode", Order=21)]
        public decimal NmfcCode { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="nmfcDescription", Order=22, IsRequired=false, EmitDefaultValue=false)]
        public string NmfcDescription { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="nmfcNumber", Order=23, IsRequired=false, EmitDefaultValue=false)]
        public string NmfcNumber { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="isOnDemand", Order=24)]
        public System.Nullable<bool> IsOnDemand { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="isHazmat", Order=25)]
        public System.Nullable<bool> IsHazmat { get; set; }
    }

    /// <summary>
    /// Adds leadTime right after the shape members (Order 7 to 9).
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public class BaseProductPartLeadTime : BaseProductPartShape
    {
        
        /// <summary>
        /// A plain int without EmitDefaultValue=false, so an unset lead time is written as 0 rather
        /// than omitted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="leadTime", Order=10)]
        public int LeadTime { get; set; }
    }

    /// <summary>
    /// Adds the packaging and shipping arrays at Order 14 and 15, after unspsc, gtin and
    /// isRushService.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public class BaseProductPartPackaging : BaseProductPartUnspsc
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ProductPackagingArray", Order=14, IsRequired=false, EmitDefaultValue=false)]
        public ProductPackaging[] ProductPackagingArray { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ShippingPackageArray", Order=15, IsRequired=false, EmitDefaultValue=false)]
        public ShippingPackage[] ShippingPackageArray { get; set; }
    }

    /// <summary>
    /// Has no base class and holds only partId, written even when empty.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class BaseProductPartPartId
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="partId", Order=0)]
        public string PartId { get; set; } = string.Empty;
    }

    /// <summary>
    /// Shape, apparel size and dimension come after the specification array at Order 6.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class BaseProductPartShape : BaseProductPartSpecification
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="shape", Order=7, IsRequired=false, EmitDefaultValue=false)]
        public string Shape { get; set; }
        
        /// <summary>
        /// A nested ApparelSize contract, left out when null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ApparelSize", Order=8, IsRequired=false, EmitDefaultValue=false)]
        public ApparelSize ApparelSize { get; set; }
        
        /// <summary>
        /// A nested Dimension, left out when null. When present, all six of its values are written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Dimension", Order=9, IsRequired=false, EmitDefaultValue=false)]
        public Dimension Dimension { get; set; }
    }

    /// <summary>
    /// The base class comes from the BaseProducts namespace, and its members are written before
    /// SpecificationArray.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public class BaseProductPartSpecification : obbetix.promostandards.api.domain.ProductData.BaseProducts.BaseProductPartPrimaryMaterial
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SpecificationArray", Order=6, IsRequired=false, EmitDefaultValue=false)]
        public Specification[] SpecificationArray { get; set; }
    }

    /// <summary>
    /// unspsc and gtin are optional strings dropped when null. isRushService is a nullable bool
    /// that is always written, as nil when null.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class BaseProductPartUnspsc : BaseProductPartLeadTime
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="unspsc", Order=11, IsRequired=false, EmitDefaultValue=false)]
        public string Unspsc { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="gtin", Order=12, IsRequired=false, EmitDefaultValue=false)]
        public string Gtin { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="isRushService", Order=13)]
        public System.Nullable<bool> IsRushService { get; set; }
    }

    /// <summary>
    /// Adds the price groups after primaryImageUrl.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public class BaseProductPrice : BaseProductPrimaryUrl
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ProductPriceGroupArray", Order=11, IsRequired=false, EmitDefaultValue=false)]
        public ProductPriceGroup[] ProductPriceGroupArray { get; set; }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class BaseProductPrimaryUrl : BaseProductCategory
    {
        
        /// <summary>
        /// Starts empty, and because an empty string differs from null, an empty primaryImageUrl
        /// element is written unless the property is set to null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="primaryImageUrl", Order=10, IsRequired=false, EmitDefaultValue=false)]
        public string PrimaryImageURL { get; set; } = string.Empty;
    }

    /// <summary>
    /// Adds productBrand after the marketing arrays.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class BaseProductBrand : BaseProductMarketing
    {
        
        /// <summary>
        /// Initialised empty and always written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="productBrand", Order=6)]
        public string ProductBrand { get; set; } = string.Empty;
    }

    /// <summary>
    /// An empty subclass that gives the whole chain the contract name Product in the 2.0.0
    /// namespace. All of its elements come from its base classes.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Product", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/")]
    public class Product : BaseProductEndDate
    {
    }

    /// <summary>
    /// The Order values 1 and 3 leave a gap. Only relative order matters, so hex is written before
    /// colorName.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class Color
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="hex", Order=1, IsRequired=false, EmitDefaultValue=false)]
        public string Hex { get; set; } = string.Empty;
        
        /// <summary>
        /// IsRequired=true means deserializing a Color with no colorName element throws a
        /// SerializationException.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="colorName", Order=3, IsRequired=true)]
        public string ColorName { get; set; } = string.Empty;
    }

    /// <summary>
    /// All six members are value types without EmitDefaultValue=false, so every Dimension carries
    /// both units and all four measures, with 0 for any unset decimal.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class Dimension
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dimensionUom", Order=0)]
        public DimensionUomEnum DimensionUom { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="depth", Order=1)]
        public decimal Depth { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="height", Order=2)]
        public decimal Height { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="width", Order=3)]
        public decimal Width { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="weightUom", Order=4)]
        public WeightUomEnum WeightUom { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="weight", Order=5)]
        public decimal Weight { get; set; }
    }

    /// <summary>
    /// Five location strings, each initialised empty and always written in the order id, city,
    /// state, postal code, country.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/")]
    public class FobPoint
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="fobId", Order=0)]
        public string FobId { get; set; } = string.Empty;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="fobCity", Order=1)]
        public string FobCity { get; set; } = string.Empty;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="fobState", Order=2)]
        public string FobState { get; set; } = string.Empty;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="fobPostalCode", Order=3)]
        public string FobPostalCode { get; set; } = string.Empty;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="fobCountry", Order=4)]
        public string FobCountry { get; set; } = string.Empty;
    }

    /// <summary>
    /// Message contract for the request body. Its three body members are written in Order 0 to 2,
    /// all in the SharedObjects namespace.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetProductCloseOutRequest
    {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="wsVersion", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=0)]
        public string WsVersion { get; set; }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="id", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=1)]
        public string Id { get; set; } = string.Empty;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="password", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=2)]
        public string Password { get; set; }
    }

    /// <summary>
    /// IsWrapped, together with an explicit wrapper name and namespace, puts both arrays inside a
    /// GetProductCloseOutResponse element in the 2.0.0 namespace.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetProductCloseOutResponse", WrapperNamespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/", IsWrapped=true)]
    public class GetProductCloseOutResponse
    {
        
        /// <summary>
        /// No Name is given, so the element is named after the property, ProductCloseOutArray, in
        /// the 2.0.0 namespace.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/", Order=0)]
        public ProductCloseOut[] ProductCloseOutArray { get; set; }
        
        /// <summary>
        /// Service messages sit in the SharedObjects namespace, unlike the close-out array beside
        /// them.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="ServiceMessageArray", Namespace="http://www.promostandards.org/WSDL/ProductDataService/2.0.0/SharedObjects/", Order=1)]
        public ServiceMessage[] ServiceMessageArray { get; set; }
    }
}
