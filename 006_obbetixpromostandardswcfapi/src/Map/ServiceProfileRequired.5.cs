using AutoMapper;

namespace obbetix.promostandards.wcf.api.Map
{
    /// <summary>
    /// AutoMapper profile holding every map from stored rows and business objects to the web
    /// service response types. Each map names its members explicitly, so renaming a property on
    /// either side must be matched here, or the MapFrom lambda stops compiling.
    /// </summary>
    public class ServiceProfileRequired : Profile
    {

        /// <summary>
        /// Maps are only registered here, so their order does not matter. AutoMapper resolves
        /// nested and collection members at mapping time from whatever maps the configuration
        /// holds.
        /// </summary>
        public ServiceProfileRequired()
        {
            // name1 and name2 have no source here and are left unset. Only the street lines and
            // the attention line come across.
            CreateMap<data.domain.Entities.Shared.Address, api.domain.OrderShipmentNotification.Address>()
                .ForMember(d => d.name1, opt => opt.Ignore())
                .ForMember(d => d.name2, opt => opt.Ignore())
                .ForMember(d => d.address1, opt => opt.MapFrom(q => q.Address1))
                .ForMember(d => d.address2, opt => opt.MapFrom(q => q.Address2))
                .ForMember(d => d.address3, opt => opt.MapFrom(q => q.Address3))
                .ForMember(d => d.addressee, opt => opt.MapFrom(q => q.Attention));
            CreateMap<data.domain.Entities.Order.OrderShipmentPackage, api.domain.OrderShipmentNotification.Package>()
                .ForMember(d => d.packageNumber, opt => opt.MapFrom(q => q.PackageNumber))
                .ForMember(d => d.carrierName, opt => opt.MapFrom(q => q.CarrierName))
                .ForMember(d => d.shipDate, opt => opt.MapFrom(q => q.ShipDate))
                .ForMember(d => d.trackingNumber, opt => opt.MapFrom(q => q.TrackingNumber));
            // Package and ShippingAddress map from collection and object members. They depend on
            // the OrderShipmentPackage and Address maps above, and each element of Packages
            // becomes one Package.
            CreateMap<data.domain.Entities.Order.OrderShipmentLocation, api.domain.OrderShipmentNotification.ShipmentLocation>()
                .ForMember(d => d.customerLocationId, opt => opt.MapFrom(q => q.CustomerLocationId))
                .ForMember(d => d.Package, opt => opt.MapFrom(q => q.Packages))
                .ForMember(d => d.ShippingAddress, opt => opt.MapFrom(q => q.Address))
                .ForMember(d => d.carrierCode, opt => opt.MapFrom(q => q.ShippingMethodCode))
                .ForMember(d => d.shipComplete, opt => opt.MapFrom(q => q.ShipComplete));
            CreateMap<data.domain.Entities.Order.OrderShipmentDetail, api.domain.OrderShipmentNotification.SalesOrder>()
                .ForMember(d => d.PONumber, opt => opt.MapFrom(q => q.PONumber))
                .ForMember(d => d.ShipmentLocation, opt => opt.MapFrom(q => q.Locations))
                .ForMember(d => d.SOPrimeSupplier, opt => opt.MapFrom(q => q.SOPrimeSupplier));
            // SOSupplierOrderSummary, URL and MoreSO are ignored, so they keep their default
            // values after mapping; whoever builds the response must fill them afterwards. Ignore
            // also stops configuration validation from reporting them as unmapped.
            CreateMap<data.domain.Entities.Order.OrderShipment, api.domain.OrderShipmentNotification.OrderShipmentNotification>()
                .ForMember(d => d.SOSupplierOrderSummary, opt => opt.Ignore())
                .ForMember(d => d.URL, opt => opt.Ignore())
                .ForMember(d => d.MoreSO, opt => opt.Ignore())
                .ForMember(d => d.Status, opt => opt.MapFrom(q => q.Status))
                .ForMember(d => d.SalesOrder, opt => opt.MapFrom(q => q.Details));
            // Two ItemProperties maps target different filter types. In FilterValues, only the
            // Value goes into description, and the nested Filter is left unset.
            CreateMap<data.domain.Entities.Item.ItemProperties, api.domain.Inventory.Filter>()
                .ForMember(d => d.title, opt => opt.MapFrom(q => q.Title))
                .ForMember(d => d.value, opt => opt.MapFrom(q => q.Value))
                .ForMember(d => d.label_Size, opt => opt.Ignore());
            CreateMap<data.domain.Entities.Item.ItemProperties, api.domain.Inventory.FilterValues>()
                .ForMember(d => d.description, opt => opt.MapFrom(q => q.Value))
                .ForMember(d => d.Filter, opt => opt.Ignore());
            // Inventory and InventoryItem each have their own Quantity map. Quantity becomes the
            // text member and UnitOfMeasure becomes uom.
            CreateMap<data.domain.Entities.Inventory.Inventory, api.domain.Inventory.Quantity>()
                .ForMember(d => d.text, opt => opt.MapFrom(q => q.Quantity))
                .ForMember(d => d.uom, opt => opt.MapFrom(q => q.UnitOfMeasure));
            // Each entry of Locations is mapped through the InventoryItem-to-InventoryLocation
            // map.
            CreateMap<data.domain.Entities.Inventory.InventoryLocation, api.domain.Inventory.InventoryLocationArray>()
                .ForMember(d => d.InventoryLocation, opt => opt.MapFrom(q => q.Locations));
            CreateMap<data.domain.Entities.Inventory.InventoryItem, api.domain.Inventory.Quantity>()
                .ForMember(d => d.text, opt => opt.MapFrom(q => q.Quantity))
                .ForMember(d => d.uom, opt => opt.MapFrom(q => q.UnitOfMeasure));
            // QuantityAvailable is ignored. The InventoryItem-to-Quantity map above can be used to
            // fill it separately from the same item.
            CreateMap<data.domain.Entities.Inventory.InventoryItem, api.domain.Inventory.InventoryLocation>()
                .ForMember(d => d.inventoryLocationId, opt => opt.MapFrom(q => q.InventoryLocationId))
                .ForMember(d => d.locationDescription, opt => opt.MapFrom(q => q.LocationDescription))
                .ForMember(d => d.QuantityAvailable, opt => opt.Ignore());
            // QuantityAvailable and _3for2Inventory are ignored and stay at their defaults.
            // partDescription and colorDescription both come from PartColorDescription, so the two
            // always carry the same text.
            CreateMap<data.domain.Entities.Inventory.Inventory, api.domain.Inventory.PartInventory>()
                .ForMember(d => d.newAvailableDate, opt => opt.Ignore())
                .ForMember(d => d.partId, opt => opt.MapFrom(q => q.PartId))
                .ForMember(d => d.partDescription, opt => opt.MapFrom(q => q.PartColorDescription))
                .ForMember(d => d.message, opt => opt.MapFrom(q => q.PartResponseMessage))
                .ForMember(d => d.QuantityAvailable, opt => opt.Ignore())
                .ForMember(d => d.QuantityOnOrder, opt => opt.MapFrom(q => q.QuantityOnOrder))
                .ForMember(d => d.colorDescription, opt => opt.MapFrom(q => q.PartColorDescription))
                .ForMember(d => d.LocationAvailable, opt => opt.MapFrom(q => q.LocationArray))
                .ForMember(d => d.realTimeInventory, opt => opt.MapFrom(q => q.RealTimeInventory))
                .ForMember(d => d._3for2Inventory, opt => opt.Ignore())
                .ForMember(d => d.productSizeType, opt => opt.MapFrom(q => q.ProductSizeType))
                .ForMember(d => d.excessInventory, opt => opt.MapFrom(q => q.ExcessInventory))
                .ForMember(d => d.nextOnOrderAmount, opt => opt.MapFrom(q => q.NextOnOrderAmount))
                .ForMember(d => d.nextOnOrderDate, opt => opt.MapFrom(q => q.NextOnOrderDate));
            // Each element of Parts is mapped to a PartInventory through the map above. stockError
            // is never set here.
            CreateMap<data.domain.Entities.Inventory.Inventory, api.domain.Inventory.Inventory>()
            .ForMember(d => d.stockError, opt => opt.Ignore())
                .ForMember(d => d.productId, opt => opt.MapFrom(q => q.ProductId))
                .ForMember(d => d.PartInventory, opt => opt.MapFrom(q => q.Parts));
            CreateMap<data.domain.Entities.Order.Status, api.domain.OrderStatus.Status>()
                .ForMember(d => d.Amount, opt => opt.MapFrom(q => q.Amount));
            // StatusDetail and OrderStatusDetail map to the same response type with identical
            // member lists. A change to one should be copied to the other, or the two sources will
            // produce different output.
            CreateMap<data.domain.Entities.Order.StatusDetail, api.domain.OrderStatus.OrderStatusDetail>()
                .ForMember(d => d.agAgentDescription, opt => opt.MapFrom(q => q.AgAgentDescription))
                .ForMember(d => d.agResponseDescription, opt => opt.MapFrom(q => q.AgResponseDescription))
                .ForMember(d => d.agHasException, opt => opt.MapFrom(q => q.AgHasException))
                .ForMember(d => d.CustomerNotified, opt => opt.MapFrom(q => q.CustomerNotified))
                .ForMember(d => d.carrierResponse, opt => opt.MapFrom(q => q.CarrierResponse))
                .ForMember(d => d.stageResponse, opt => opt.MapFrom(q => q.StageResponse))
                .ForMember(d => d.supplierResponse, opt => opt.MapFrom(q => q.SupplierResponse))
                .ForMember(d => d.statusName, opt => opt.MapFrom(q => q.StatusName))
                .ForMember(d => d.StatusName, opt => opt.MapFrom(q => q.StatusID))
                .ForMember(d => d.statusTimestamp, opt => opt.MapFrom(q => q.StatusTimestamp))
                .ForMember(d => d.statusDescription, opt => opt.MapFrom(q => q.StatusDescription))
                .ForMember(d => d.customerLevelDescription, opt => opt.MapFrom(q => q.CustomerLevelDescription));
            CreateMap<data.domain.Entities.Order.OrderStatusDetail, api.domain.OrderStatus.OrderStatusDetail>()
                .ForMember(d => d.agAgentDescription, opt => opt.MapFrom(q => q.AgAgentDescription))
                .ForMember(d => d.agResponseDescription, opt => opt.MapFrom(q => q.AgResponseDescription))
                .ForMember(d => d.agHasException, opt => opt.MapFrom(q => q.AgHasException))
                .ForMember(d => d.CustomerNotified, opt => opt.MapFrom(q => q.CustomerNotified))
                .ForMember(d => d.carrierResponse, opt => opt.MapFrom(q => q.CarrierResponse))
                .ForMember(d => d.stageResponse, opt => opt.MapFrom(q => q.StageResponse))
                .ForMember(d => d.supplierResponse, opt => opt.MapFrom(q => q.SupplierResponse))
                .ForMember(d => d.statusName, opt => opt.MapFrom(q => q.StatusName))
                .ForMember(d => d.StatusName, opt => opt.MapFrom(q => q.StatusID))
                .ForMember(d => d.statusTimestamp, opt => opt.MapFrom(q => q.StatusTimestamp))
                .ForMember(d => d.statusDescription, opt => opt.MapFrom(q => q.StatusDescription))
                .ForMember(d => d.customerLevelDescription, opt => opt.MapFrom(q => q.CustomerLevelDescription));
            // salesOrderNumber comes from EPSOrderNumber. errorMessage is left unset for the
            // caller to fill when a lookup fails.
            CreateMap<data.domain.Entities.Order.OrderStatus, api.domain.OrderStatus.OrderStatus>()
                .ForMember(d => d.salesOrderNumber, opt => opt.MapFrom(q => q.EPSOrderNumber))
                .ForMember(d => d.errorMessage, opt => opt.Ignore())
                .ForMember(d => d.OrderStatusDetail, opt => opt.MapFrom(q => q.Details));
            // Each supported order type sends MaxOrders and its description.
            CreateMap<data.domain.Entities.PurchaseOrder.OrderType, api.domain.PurchaseOrder.SupportedOrderTypes>()
                .ForMember(d => d.MaxOrders, opt => opt.MapFrom(q => q.MaxOrders))
                .ForMember(d => d.orderTypeDescription, opt => opt.MapFrom(q => q.OrderTypeDescription));
            // The three ProductPartItem maps each take a different subset of one item. This lets
            // one query row feed the date-modified, sellable and close-out responses.
            CreateMap<data.domain.Entities.ProductData.ProductPartItem, api.domain.ProductData.ProductDateModified>()
                .ForMember(d => d.ProductDateTimeModified, opt => opt.MapFrom(q => q.ProductDateTimeModified))
                .ForMember(d => d.ProductMediaDateTimeModified, opt => opt.MapFrom(q => q.ProductMediaDateTimeModified));
            CreateMap<data.domain.Entities.ProductData.ProductPartItem, api.domain.ProductData.ProductSellable>()
                .ForMember(d => d.SellableOut, opt => opt.MapFrom(q => q.SellableOut))
                .ForMember(d => d.SellableTypeDescription, opt => opt.MapFrom(q => q.SellableTypeDescription));
            CreateMap<data.domain.Entities.ProductData.ProductPartItem, api.domain.ProductData.ProductCloseOut>()
                .ForMember(d => d.CloseOutDateTime, opt => opt.MapFrom(q => q.CloseOutDateTime))
                .ForMember(d => d.CloseOutTypeDescription, opt => opt.MapFrom(q => q.CloseOutTypeDescription));
            CreateMap<data.domain.Entities.ProductData.RelatedProductData, api.domain.ProductData.RelatedProduct>()
                .ForMember(d => d.RelatedProductId, opt => opt.MapFrom(q => q.RelatedProductId))
                .ForMember(d => d.RelatedProductName, opt => opt.MapFrom(q => q.RelatedProductName));
            // Maps one domain product type onto another rather than onto a response. ProductParts
            // is ignored, so parts must be attached after this map runs.
            CreateMap<data.domain.Entities.ProductData.ProductItem, data.domain.Entities.ProductData.ProductDataItem>()
                .ForMember(d => d.ProductDescription, opt => opt.MapFrom(q => q.ProductDescription))
                .ForMember(d => d.ProductId, opt => opt.MapFrom(q => q.ProductId))
                .ForMember(d => d.ProductName, opt => opt.MapFrom(q => q.ProductName))
                .ForMember(d => d.ProductDateTimeCreated, opt => opt.MapFrom(q => q.ProductDateTimeCreated))
                .ForMember(d => d.ProductDatePhaseout, opt => opt.MapFrom(q => q.ProductDatePhaseout))
                .ForMember(d => d.ProductDateRelease, opt => opt.MapFrom(q => q.ProductDateRelease))
                .ForMember(d => d.ProductDateTimeModified, opt => opt.MapFrom(q => q.ProductDateTimeModified))
                .ForMember(d => d.ProductEpackFlag, opt => opt.MapFrom(q => q.ProductEpackFlag))
                .ForMember(d => d.ProductMaxDecorators, opt => opt.MapFrom(q => q.ProductMaxDecorators))
                .ForMember(d => d.ProductMinDecorators, opt => opt.MapFrom(q => q.ProductMinDecorators))
                .ForMember(d => d.ProductNotes, opt => opt.MapFrom(q => q.ProductNotes))
                .ForMember(d => d.ProductVariation, opt => opt.MapFrom(q => q.ProductVariation))
                .ForMember(d => d.ProductCategory, opt => opt.MapFrom(q => q.ProductCategory))
                .ForMember(d => d.ProductDetailsUrl, opt => opt.MapFrom(q => q.ProductDetailsUrl))
                .ForMember(d => d.ProductImageUrl, opt => opt.MapFrom(q => q.ProductImageUrl))
                .ForMember(d => d.ProductMsdsUrl, opt => opt.MapFrom(q => q.ProductMsdsUrl))
                .ForMember(d => d.ProductVideoUrl, opt => opt.MapFrom(q => q.ProductVideoUrl))
                .ForMember(d => d.ProductSubstituted, opt => opt.MapFrom(q => q.ProductSubstituted))
                .ForMember(d => d.ProductMasterCarton, opt => opt.MapFrom(q => q.ProductMasterCarton))
                .ForMember(d => d.ProductMasterCartonHeight, opt => opt.MapFrom(q => q.ProductMasterCartonHeight))
                .ForMember(d => d.ProductMasterCartonLength, opt => opt.MapFrom(q => q.ProductMasterCartonLength))
                .ForMember(d => d.ProductMasterCartonQty, opt => opt.MapFrom(q => q.ProductMasterCartonQty))
                .ForMember(d => d.ProductMasterCartonWeight, opt => opt.MapFrom(q => q.ProductMasterCartonWeight))
                .ForMember(d => d.ProductMasterCartonWidth, opt => opt.MapFrom(q => q.ProductMasterCartonWidth))
                .ForMember(d => d.ProductSellableFlag, opt => opt.MapFrom(q => q.ProductSellableFlag))
                .ForMember(d => d.RelatedProductData, opt => opt.MapFrom(q => q.RelatedProducts))
                .ForMember(d => d.ProductFobPoints, opt => opt.MapFrom(q => q.FobPoints))
                .ForMember(d => d.ProductParts, opt => opt.Ignore());
            CreateMap<datalayer.dapper.Models.ProductRelation, data.domain.Entities.ProductData.RelatedProductData>()
                .ForMember(d => d.RelatedProductName, opt => opt.MapFrom(q => q.RelatedProductName))
                .ForMember(d => d.RelatedProductId, opt => opt.MapFrom(q => q.RelatedProductID));
            // The source row already carries the closed-out and sellable fields, so this single
            // map fills both the part data and the status descriptions.
            CreateMap<datalayer.dapper.Models.ProductPartDetail, data.domain.Entities.ProductData.PartProductData>()
                .ForMember(d => d.ClosedOutTypeDescription, opt => opt.MapFrom(q => q.ClosedOutTypeDescription))
                .ForMember(d => d.ClosedOutDateTime, opt => opt.MapFrom(q => q.ClosedOutDateTime))
                .ForMember(d => d.SellableTypeDescription, opt => opt.MapFrom(q => q.SellableTypeDescription))
                .ForMember(d => d.SellableOut, opt => opt.MapFrom(q => q.SellableOut))
                .ForMember(d => d.PartId, opt => opt.MapFrom(q => q.PartId))
                .ForMember(d => d.PartColor, opt => opt.MapFrom(q => q.PartColor))
                .ForMember(d => d.PartDateReleased, opt => opt.MapFrom(q => q.PartDateReleased))
                .ForMember(d => d.PartDefaultColor, opt => opt.MapFrom(q => q.PartDefaultColor))
                .ForMember(d => d.PartImageUrl, opt => opt.MapFrom(q => q.PartImageUrl))
                .ForMember(d => d.PartMsdsUrl, opt => opt.MapFrom(q => q.PartMsdsUrl))
                .ForMember(d => d.PartMasterCartonDepth, opt => opt.MapFrom(q => q.PartMasterCartonDepth))
                .ForMember(d => d.PartMasterCartonHeight, opt => opt.MapFrom(q => q.PartMasterCartonHeight))
                .ForMember(d => d.PartMasterCartonLength, opt => opt.MapFrom(q => q.PartMasterCartonLength))
                .ForMember(d => d.PartMasterCartonQty, opt => opt.MapFrom(q => q.PartMasterCartonQty))
                .ForMember(d => d.PartMasterCartonWeight, opt => opt.MapFrom(q => q.PartMasterCartonWeight))
                .ForMember(d => d.PartMasterCartonWeight, opt => opt.MapFrom(q => q.PartMasterCartonWeight))
                .ForMember(d => d.PartMasterCartonWidth, opt => opt.MapFrom(q => q.PartMasterCartonWidth))
                .ForMember(d => d.PartVideoUrl, opt => opt.MapFrom(q => q.PartVideoUrl));
            // Rows from the data layer become ProductItem here. Related products, FOB points and
            // parts are not on the row and must be loaded and set separately.
            CreateMap<datalayer.dapper.Models.ProductDetail, data.domain.Entities.ProductData.ProductItem>()
                .ForMember(d => d.ProductDescription, opt => opt.MapFrom(q => q.ProductDescription))
                .ForMember(d => d.ProductId, opt => opt.MapFrom(q => q.ProductId))
                .ForMember(d => d.ProductName, opt => opt.MapFrom(q => q.ProductName))
                .ForMember(d => d.ProductDateTimeCreated, opt => opt.MapFrom(q => q.ProductDateTimeCreated))
                .ForMember(d => d.ProductDatePhaseout, opt => opt.MapFrom(q => q.ProductDatePhaseout))
                .ForMember(d => d.ProductDateRelease, opt => opt.MapFrom(q => q.ProductDateRelease))
                .ForMember(d => d.ProductDateTimeModified, opt => opt.MapFrom(q => q.ProductDateTimeModified))
                .ForMember(d => d.ProductEpackFlag, opt => opt.MapFrom(q => q.ProductEpackFlag))
                .ForMember(d => d.ProductMaxDecorators, opt => opt.MapFrom(q => q.ProductMaxDecorators))
                .ForMember(d => d.ProductMinDecorators, opt => opt.MapFrom(q => q.ProductMinDecorators))
                .ForMember(d => d.ProductNotes, opt => opt.MapFrom(q => q.ProductNotes))
                .ForMember(d => d.ProductVariation, opt => opt.MapFrom(q => q.ProductVariation))
                .ForMember(d => d.ProductCategory, opt => opt.MapFrom(q => q.ProductCategory))
                .ForMember(d => d.ProductDetailsUrl, opt => opt.MapFrom(q => q.ProductDetailsUrl))
                .ForMember(d => d.ProductImageUrl, opt => opt.MapFrom(q => q.ProductImageUrl))
                .ForMember(d => d.ProductMsdsUrl, opt => opt.MapFrom(q => q.ProductMsdsUrl))
                .ForMember(d => d.ProductVideoUrl, opt => opt.MapFrom(q => q.ProductVideoUrl))
                .ForMember(d => d.ProductSubstituted, opt => opt.MapFrom(q => q.ProductSubstituted))
                .ForMember(d => d.ProductMasterCarton, opt => opt.MapFrom(q => q.ProductMasterCarton))
                .ForMember(d => d.ProductMasterCartonHeight, opt => opt.MapFrom(q => q.ProductMasterCartonHeight))
                .ForMember(d => d.ProductMasterCartonLength, opt => opt.MapFrom(q => q.ProductMasterCartonLength))
                .ForMember(d => d.ProductMasterCartonQty, opt => opt.MapFrom(q => q.ProductMasterCartonQty))
                .ForMember(d => d.ProductMasterCartonWeight, opt => opt.MapFrom(q => q.ProductMasterCartonWeight))
                .ForMember(d => d.ProductMasterCartonWidth, opt => opt.MapFrom(q => q.ProductMasterCartonWidth))
                .ForMember(d => d.ProductSellableFlag, opt => opt.MapFrom(q => q.ProductSellableFlag));
            // The three array members rely on the RelatedProductData, FOB point and part maps. An
            // element type with no registered map raises an error at mapping time.
            CreateMap<data.domain.Entities.ProductData.ProductItem, api.domain.ProductData.Product>()
                .ForMember(d => d.ProductCategory, opt => opt.MapFrom(q => q.ProductCategory))
                .ForMember(d => d.ProductDateTimeCreated, opt => opt.MapFrom(q => q.ProductDateTimeCreated))
                .ForMember(d => d.ProductDatePhaseout, opt => opt.MapFrom(q => q.ProductDatePhaseout))
                .ForMember(d => d.ProductDateRelease, opt => opt.MapFrom(q => q.ProductDateRelease))
                .ForMember(d => d.ProductDateTimeModified, opt => opt.MapFrom(q => q.ProductDateTimeModified))
                .ForMember(d => d.ProductDescription, opt => opt.MapFrom(q => q.ProductDescription))
                .ForMember(d => d.ProductDetailsUrl, opt => opt.MapFrom(q => q.ProductDetailsUrl))
                .ForMember(d => d.ProductEpackFlag, opt => opt.MapFrom(q => q.ProductEpackFlag))
                .ForMember(d => d.ProductId, opt => opt.MapFrom(q => q.ProductId))
                .ForMember(d => d.ProductImageUrl, opt => opt.MapFrom(q => q.ProductImageUrl))
                .ForMember(d => d.ProductMasterCarton, opt => opt.MapFrom(q => q.ProductMasterCarton))
                .ForMember(d => d.ProductMasterCartonHeight, opt => opt.MapFrom(q => q.ProductMasterCartonHeight))
                .ForMember(d => d.ProductMasterCartonLength, opt => opt.MapFrom(q => q.ProductMasterCartonLength))
                .ForMember(d => d.ProductMasterCartonQty, opt => opt.MapFrom(q => q.ProductMasterCartonQty))
                .ForMember(d => d.ProductMasterCartonWeight, opt => opt.MapFrom(q => q.ProductMasterCartonWeight))
                .ForMember(d => d.ProductMasterCartonWidth, opt => opt.MapFrom(q => q.ProductMasterCartonWidth))
                .ForMember(d => d.ProductMaxDecorators, opt => opt.MapFrom(q => q.ProductMaxDecorators))
                .ForMember(d => d.ProductMinDecorators, opt => opt.MapFrom(q => q.ProductMinDecorators))
                .ForMember(d => d.ProductMsdsUrl, opt => opt.MapFrom(q => q.ProductMsdsUrl))
                .ForMember(d => d.ProductName, opt => opt.MapFrom(q => q.ProductName))
                .ForMember(d => d.ProductNotes, opt => opt.MapFrom(q => q.ProductNotes))
                .ForMember(d => d.ProductSellableFlag, opt => opt.MapFrom(q => q.ProductSellableFlag))
                .ForMember(d => d.ProductSubstituted, opt => opt.MapFrom(q => q.ProductSubstituted))
                .ForMember(d => d.ProductVariation, opt => opt.MapFrom(q => q.ProductVariation))
                .ForMember(d => d.ProductVideoUrl, opt => opt.MapFrom(q => q.ProductVideoUrl))
                .ForMember(d => d.ProductRelatedProductsArray, opt => opt.MapFrom(q => q.RelatedProducts))
                .ForMember(d => d.ProductFobPointArray, opt => opt.MapFrom(q => q.FobPoints))
                .ForMember(d => d.ProductPartArray, opt => opt.MapFrom(q => q.ProductParts));
            // Location rows map first to a domain LocationItem, then to AvailableLocation with
            // lower-case id and name.
            CreateMap<datalayer.dapper.Models.LocationItemData, data.domain.Entities.PricingAndConfiguration.LocationItem>()
                .ForMember(d => d.LocationId, opt => opt.MapFrom(q => q.LocationId))
                .ForMember(d => d.LocationName, opt => opt.MapFrom(q => q.LocationName));
            CreateMap<data.domain.Entities.PricingAndConfiguration.LocationItem, api.domain.PricingAndConfiguration.AvailableLocation>()
                .ForMember(d => d.id, opt => opt.MapFrom(q => q.LocationId))
                .ForMember(d => d.name, opt => opt.MapFrom(q => q.LocationName));
            CreateMap<datalayer.dapper.Models.DecorationColorItemData, data.domain.Entities.PricingAndConfiguration.DecorationColorItem>()
                .ForMember(d => d.ColorChangeRequestAllowed, opt => opt.MapFrom(q => q.ColorChangeRequestAllowed))
                .ForMember(d => d.ColorGroup, opt => opt.MapFrom(q => q.ColorGroup))
                .ForMember(d => d.ColorName, opt => opt.MapFrom(q => q.ColorName))
                .ForMember(d => d.DecorationTypeId, opt => opt.MapFrom(q => q.DecorationTypeId))
                .ForMember(d => d.DecorationTypeName, opt => opt.MapFrom(q => q.DecorationTypeName))
                .ForMember(d => d.NewColorAllowed, opt => opt.MapFrom(q => q.NewColorAllowed));
            CreateMap<datalayer.dapper.Models.ColorItemData, data.domain.Entities.PricingAndConfiguration.ColorItem>()
                .ForMember(d => d.Id, opt => opt.MapFrom(q => q.Id))
                .ForMember(d => d.Name, opt => opt.MapFrom(q => q.Name));
            CreateMap<datalayer.dapper.Models.DecorationItemData, data.domain.Entities.PricingAndConfiguration.DecorationItem>()
                .ForMember(d => d.Id, opt => opt.MapFrom(q => q.Id))
                .ForMember(d => d.Name, opt => opt.MapFrom(q => q.Name));
            CreateMap<data.domain.Entities.PricingAndConfiguration.ColorItem, api.domain.PricingAndConfiguration.Color>()
                .ForMember(d => d.id, opt => opt.MapFrom(q => q.Id))
                .ForMember(d => d.name, opt => opt.MapFrom(q => q.Name));
            CreateMap<data.domain.Entities.PricingAndConfiguration.DecorationItem, api.domain.PricingAndConfiguration.DecorationMethod>()
                .ForMember(d => d.id, opt => opt.MapFrom(q => q.Id))
                .ForMember(d => d.name, opt => opt.MapFrom(q => q.Name));
            // DecorationMethodArray is ignored and must be filled after grouping. ColorGroup is
            // renamed to ColorGroupName in the response.
            CreateMap<data.domain.Entities.PricingAndConfiguration.DecorationColorItem, api.domain.PricingAndConfiguration.DecorationColors>()
                .ForMember(d => d.ColorGroupName, opt => opt.MapFrom(q => q.ColorGroup))
                .ForMember(d => d.NewColorAllowed, opt => opt.MapFrom(q => q.NewColorAllowed))
                .ForMember(d => d.ColorChangeRequestAllowed, opt => opt.MapFrom(q => q.ColorChangeRequestAllowed))
                .ForMember(d => d.DecorationMethodArray, opt => opt.Ignore());
            // ChargeCategoryId is kept on the domain item, but the AvailableCharge map does not
            // send it.
            CreateMap<datalayer.dapper.Models.AvailableChargeItemData, data.domain.Entities.PricingAndConfiguration.AvailableChargeItem>()
                .ForMember(d => d.Id, opt => opt.MapFrom(q => q.Id))
                .ForMember(d => d.Name, opt => opt.MapFrom(q => q.Name))
                .ForMember(d => d.Description, opt => opt.MapFrom(q => q.Description))
                .ForMember(d => d.ChargeCategoryId, opt => opt.MapFrom(q => q.ChargeCategoryId));
            CreateMap<data.domain.Entities.PricingAndConfiguration.AvailableChargeItem, api.domain.PricingAndConfiguration.AvailableCharge>()
                .ForMember(d => d.id, opt => opt.MapFrom(q => q.Id))
                .ForMember(d => d.name, opt => opt.MapFrom(q => q.Name))
                .ForMember(d => d.description, opt => opt.MapFrom(q => q.Description));
            // Only Code and Name are sent for each supported currency.
            CreateMap<data.domain.Entities.PricingAndConfiguration.CurrencyItem, api.domain.PricingAndConfiguration.CurrencySupported>()
                .ForMember(d => d.Code, opt => opt.MapFrom(q => q.Code))
                .ForMember(d => d.Name, opt => opt.MapFrom(q => q.Name));
            CreateMap<data.domain.Entities.PricingAndConfiguration.ProductItem, api.domain.PricingAndConfiguration.Product>()
                .ForMember(d => d.description, opt => opt.MapFrom(q => q.Description))
                .ForMember(d => d.name, opt => opt.MapFrom(q => q.Name))
                .ForMember(d => d.productId, opt => opt.MapFrom(q => q.Id));
            // Currency and Products are ignored because the row holds only the location fields.
            // They are attached later and then copied by the FobPointItem map below.
            CreateMap<datalayer.dapper.Models.FobPointData, data.domain.Entities.PricingAndConfiguration.FobPointItem>()
                .ForMember(d => d.Id, opt => opt.MapFrom(q => q.Id))
                .ForMember(d => d.City, opt => opt.MapFrom(q => q.City))
                .ForMember(d => d.State, opt => opt.MapFrom(q => q.State))
                .ForMember(d => d.PostalCode, opt => opt.MapFrom(q => q.PostalCode))
                .ForMember(d => d.Name, opt => opt.MapFrom(q => q.Name))
                .ForMember(d => d.CountryCode, opt => opt.MapFrom(q => q.CountryCode))
                .ForMember(d => d.Currency, opt => opt.Ignore())
                .ForMember(d => d.Products, opt => opt.Ignore());
            // fobCountry takes CountryCode, and Name is not copied to the response.
            // currencySupported and productArray map element-wise through the CurrencyItem and
            // ProductItem maps.
            CreateMap<data.domain.Entities.PricingAndConfiguration.FobPointItem, api.domain.PricingAndConfiguration.FobPoint>()
                .ForMember(d => d.fobCity, opt => opt.MapFrom(q => q.City))
                .ForMember(d => d.fobId, opt => opt.MapFrom(q => q.Id))
                .ForMember(d => d.fobState, opt => opt.MapFrom(q => q.State))
                .ForMember(d => d.fobPostalCode, opt => opt.MapFrom(q => q.PostalCode))
                .ForMember(d => d.fobCountry, opt => opt.MapFrom(q => q.CountryCode))
                .ForMember(d => d.currencySupported, opt => opt.MapFrom(q => q.Currency))
                .ForMember(d => d.productArray, opt => opt.MapFrom(q => q.Products));
            CreateMap<datalayer.dapper.Models.ConfigurationFobPointItemData, data.domain.Entities.PricingAndConfiguration.ConfigurationFobPointItem>()
                .ForMember(d => d.FobId, opt => opt.MapFrom(q => q.FobId))
                .ForMember(d => d.FobName, opt => opt.MapFrom(q => q.FobName));
            CreateMap<datalayer.dapper.Models.ConfigurationDecorationItemData, data.domain.Entities.PricingAndConfiguration.ConfigurationDecorationItem>()
                .ForMember(d => d.DecorationsId, opt => opt.MapFrom(q => q.DecorationsId))
                .ForMember(d => d.DecorationsName, opt => opt.MapFrom(q => q.DecorationsName))
                .ForMember(d => d.RunChargeDescription, opt => opt.MapFrom(q => q.RunChargeDescription))
                .ForMember(d => d.SetUpChargeType, opt => opt.MapFrom(q => q.SetUpChargeType))
                .ForMember(d => d.ChargesAvailable, opt => opt.MapFrom(q => q.ChargesAvailable))
                .ForMember(d => d.OutSourced, opt => opt.MapFrom(q => q.OutSourced))
                .ForMember(d => d.Personalized, opt => opt.MapFrom(q => q.Personalized));
            // ResponseDecorationItemArray is filled after the decorations for each location are
            // loaded. DecorationsCount stays on the domain item and is not sent in the response
            // Location.
            CreateMap<datalayer.dapper.Models.ConfigurationLocationItemData, data.domain.Entities.PricingAndConfiguration.ConfigurationLocationItem>()
                .ForMember(d => d.DecorationsCount, opt => opt.MapFrom(q => q.DecorationsCount))
                .ForMember(d => d.LocationId, opt => opt.MapFrom(q => q.LocationId))
                .ForMember(d => d.LocationName, opt => opt.MapFrom(q => q.LocationName))
                .ForMember(d => d.LocationHeight, opt => opt.MapFrom(q => q.LocationHeight))
                .ForMember(d => d.LocationWidth, opt => opt.MapFrom(q => q.LocationWidth))
                .ForMember(d => d.ResponseDecorationItemArray, opt => opt.Ignore());
            CreateMap<datalayer.dapper.Models.ConfigurationPartPriceItemData, data.domain.Entities.PricingAndConfiguration.ConfigurationPartPriceItem>()
                .ForMember(d => d.ConfigurationId, opt => opt.MapFrom(q => q.ConfigurationId))
                .ForMember(d => d.PublicCurrencyId, opt => opt.MapFrom(q => q.PublicCurrencyId))
                .ForMember(d => d.NumberOfPriceItems, opt => opt.MapFrom(q => q.NumberOfPriceItems))
                .ForMember(d => d.PublicPrice, opt => opt.MapFrom(q => q.PublicPrice))
                .ForMember(d => d.CurrencyId, opt => opt.MapFrom(q => q.CurrencyId))
                .ForMember(d => d.CurrencyType, opt => opt.MapFrom(q => q.CurrencyType))
                .ForMember(d => d.PriceEffectiveDate, opt => opt.MapFrom(q => q.PriceEffectiveDate))
                .ForMember(d => d.PriceExpirationDate, opt => opt.MapFrom(q => q.PriceExpirationDate));
            // ResponsePriceItemArray is ignored and built from the separately queried price rows.
            CreateMap<datalayer.dapper.Models.ConfigurationPartItemData, data.domain.Entities.PricingAndConfiguration.ConfigurationPartItem>()
                .ForMember(d => d.ClosedOut, opt => opt.MapFrom(q => q.ClosedOut))
                .ForMember(d => d.PartId, opt => opt.MapFrom(q => q.PartId))
                .ForMember(d => d.PartAdditionalCharge, opt => opt.MapFrom(q => q.PartAdditionalCharge))
                .ForMember(d => d.PartColor, opt => opt.MapFrom(q => q.PartColor))
                .ForMember(d => d.PartWeight, opt => opt.MapFrom(q => q.PartWeight))
                .ForMember(d => d.PartWarehouse, opt => opt.MapFrom(q => q.PartWarehouse))
                .ForMember(d => d.PartLeadTime, opt => opt.MapFrom(q => q.PartLeadTime))
                .ForMember(d => d.PartUom, opt => opt.MapFrom(q => q.PartUom))
                .ForMember(d => d.ResponsePriceItemArray, opt => opt.Ignore());
            // The three response arrays are ignored here and assembled from separate queries. The
            // Configuration map below then copies them into partArray, locationArray and fobArray.
            CreateMap<datalayer.dapper.Models.ConfigurationItemData, data.domain.Entities.PricingAndConfiguration.ConfigurationItem>()
                .ForMember(d => d.ProductName, opt => opt.MapFrom(q => q.ProductName))
                .ForMember(d => d.ProductDescription, opt => opt.MapFrom(q => q.ProductDescription))
                .ForMember(d => d.ProductId, opt => opt.MapFrom(q => q.ProductId))
                .ForMember(d => d.ProductMinQty, opt => opt.MapFrom(q => q.ProductMinQty))
                .ForMember(d => d.ResponseFobPointItemArray, opt => opt.Ignore())
                .ForMember(d => d.ResponsePartItemArray, opt => opt.Ignore())
                .ForMember(d => d.ResponseLocationItemArray, opt => opt.Ignore());
            CreateMap<data.domain.Entities.PricingAndConfiguration.ConfigurationFobPointItem, api.domain.PricingAndConfiguration.Fob>()
                .ForMember(d => d.fobId, opt => opt.MapFrom(q => q.FobId))
                .ForMember(d => d.fobName, opt => opt.MapFrom(q => q.FobName));
            // availableChargeArray is ignored and stays unset after this map.
            CreateMap<data.domain.Entities.PricingAndConfiguration.ConfigurationDecorationItem, api.domain.PricingAndConfiguration.Decoration>()
                .ForMember(d => d.decorationsId, opt => opt.MapFrom(q => q.DecorationsId))
                .ForMember(d => d.decorationsName, opt => opt.MapFrom(q => q.DecorationsName))
                .ForMember(d => d.runChargeDescription, opt => opt.MapFrom(q => q.RunChargeDescription))
                .ForMember(d => d.setupChargeType, opt => opt.MapFrom(q => q.SetUpChargeType))
                .ForMember(d => d.personalized, opt => opt.MapFrom(q => q.Personalized))
                .ForMember(d => d.outSourced, opt => opt.MapFrom(q => q.OutSourced))
                .ForMember(d => d.chargesAvailable, opt => opt.MapFrom(q => q.ChargesAvailable))
                .ForMember(d => d.availableChargeArray, opt => opt.Ignore());
            CreateMap<data.domain.Entities.PricingAndConfiguration.ConfigurationLocationItem, api.domain.PricingAndConfiguration.Location>()
                .ForMember(d => d.locationId, opt => opt.MapFrom(q => q.LocationId))
                .ForMember(d => d.locationName, opt => opt.MapFrom(q => q.LocationName))
                .ForMember(d => d.locationDecorationArray, opt => opt.MapFrom(q => q.ResponseDecorationItemArray));
            CreateMap<data.domain.Entities.PricingAndConfiguration.ConfigurationPartPriceItem, api.domain.PricingAndConfiguration.PartPrice>()
                .ForMember(d => d.configurationId, opt => opt.MapFrom(q => q.ConfigurationId))
                .ForMember(d => d.currencyId, opt => opt.MapFrom(q => q.CurrencyId))
                .ForMember(d => d.currencyType, opt => opt.MapFrom(q => q.CurrencyType))
                .ForMember(d => d.numberOfPriceItems, opt => opt.MapFrom(q => q.NumberOfPriceItems))
                .ForMember(d => d.priceEffectiveDate, opt => opt.MapFrom(q => q.PriceEffectiveDate))
                .ForMember(d => d.priceExpirationDate, opt => opt.MapFrom(q => q.PriceExpirationDate))
                .ForMember(d => d.publicCurrencyId, opt => opt.MapFrom(q => q.PublicCurrencyId))
                .ForMember(d => d.publicPrice, opt => opt.MapFrom(q => q.PublicPrice));
            // locationIdArray is ignored, so the part's location ids must be set after mapping.
            CreateMap<data.domain.Entities.PricingAndConfiguration.ConfigurationPartItem, api.domain.PricingAndConfiguration.Part>()
                .ForMember(d => d.partId, opt => opt.MapFrom(q => q.PartId))
                .ForMember(d => d.additionalCharge, opt => opt.MapFrom(q => q.PartAdditionalCharge))
                .ForMember(d => d.color, opt => opt.MapFrom(q => q.PartColor))
                .ForMember(d => d.weight, opt => opt.MapFrom(q => q.PartWeight))
                .ForMember(d => d.warehouse, opt => opt.MapFrom(q => q.PartWarehouse))
                .ForMember(d => d.leadTime, opt => opt.MapFrom(q => q.PartLeadTime))
                .ForMember(d => d.uom, opt => opt.MapFrom(q => q.PartUom))
                .ForMember(d => d.closedOut, opt => opt.MapFrom(q => q.ClosedOut))
                .ForMember(d => d.locationIdArray, opt => opt.Ignore());
            CreateMap<data.domain.Entities.PricingAndConfiguration.ConfigurationItem, api.domain.PricingAndConfiguration.Configuration>()
                .ForMember(d => d.productName, opt => opt.MapFrom(q => q.ProductName))
                .ForMember(d => d.productDescription, opt => opt.MapFrom(q => q.ProductDescription))
                .ForMember(d => d.productId, opt => opt.MapFrom(q => q.ProductId))
                .ForMember(d => d.productMinQty, opt => opt.MapFrom(q => q.ProductMinQty))
                .ForMember(d => d.partArray, opt => opt.MapFrom(q => q.ResponsePartItemArray))
                .ForMember(d => d.locationArray, opt => opt.MapFrom(q => q.ResponseLocationItemArray))
                .ForMember(d => d.fobArray, opt => opt.MapFrom(q => q.ResponseFobPointItemArray));
            // ProductDataDtTmModified is not in the media row and is ignored. It must be set
            // before the response map below, or the response carries its default value.
            CreateMap<datalayer.dapper.Models.MediaDateModifiedItemData, data.domain.Entities.Media.MediaDateModifiedItem>()
                .ForMember(d => d.ProductId, opt => opt.MapFrom(q => q.ProductId))
                .ForMember(d => d.MediaDtTmModified, opt => opt.MapFrom(q => q.MediaDtTmModified))
                .ForMember(d => d.ProductDataDtTmModified, opt => opt.Ignore());
            CreateMap<data.domain.Entities.Media.MediaDateModifiedItem, api.domain.Media.MediaDateModified>()
                .ForMember(d => d.MediaDtTmModified, opt => opt.MapFrom(q => q.MediaDtTmModified))
                .ForMember(d => d.ProductDataDtTmModified, opt => opt.MapFrom(q => q.ProductDataDtTmModified));
            CreateMap<datalayer.dapper.Models.MediaContentItemClassTypeData, data.domain.Entities.Media.MediaContentItemClassType>()
                .ForMember(d => d.MediaClassTypeId, opt => opt.MapFrom(q => q.MediaClassTypeId))
                .ForMember(d => d.MediaClassTypeName, opt => opt.MapFrom(q => q.MediaClassTypeName));
            CreateMap<datalayer.dapper.Models.MediaContentItemDecorationData, data.domain.Entities.Media.MediaContentItemDecoration>()
                .ForMember(d => d.MediaDecorationId, opt => opt.MapFrom(q => q.MediaDecorationId))
                .ForMember(d => d.MediaDecorationName, opt => opt.MapFrom(q => q.MediaDecorationName));
            CreateMap<datalayer.dapper.Models.MediaContentItemLocationData, data.domain.Entities.Media.MediaContentItemLocation>()
                .ForMember(d => d.MediaLocationId, opt => opt.MapFrom(q => q.MediaLocationId))
                .ForMember(d => d.MediaLocationName, opt => opt.MapFrom(q => q.MediaLocationName));
            // The dimension type, GUID, resolution and nested class type, decoration and location
            // lists are not in the row. They are set separately before the MediaContent map.
            CreateMap<datalayer.dapper.Models.MediaContentItemData, data.domain.Entities.Media.MediaContentItem>()
                .ForMember(d => d.CurrentIndicator, opt => opt.MapFrom(q => q.CurrentIndicator))
                .ForMember(d => d.DimensionHeight, opt => opt.MapFrom(q => q.DimensionHeight))
                .ForMember(d => d.DimensionWidth, opt => opt.MapFrom(q => q.DimensionWidth))
                .ForMember(d => d.FileSize, opt => opt.MapFrom(q => q.FileSize))
                .ForMember(d => d.MediaUrl, opt => opt.MapFrom(q => q.MediaUrl))
                .ForMember(d => d.MediaColor, opt => opt.MapFrom(q => q.MediaColor))
                .ForMember(d => d.MediaContentLastChange, opt => opt.MapFrom(q => q.MediaContentLastChange))
                .ForMember(d => d.MediaContentType, opt => opt.MapFrom(q => q.MediaContentType));
            CreateMap<data.domain.Entities.Media.MediaContentItemClassType, api.domain.Media.ClassType>()
                .ForMember(d => d.id, opt => opt.MapFrom(q => q.MediaClassTypeId))
                .ForMember(d => d.name, opt => opt.MapFrom(q => q.MediaClassTypeName));
            CreateMap<data.domain.Entities.Media.MediaContentItemDecoration, api.domain.Media.Decoration>()
                .ForMember(d => d.id, opt => opt.MapFrom(q => q.MediaDecorationId))
                .ForMember(d => d.name, opt => opt.MapFrom(q => q.MediaDecorationName));
            CreateMap<data.domain.Entities.Media.MediaContentItemLocation, api.domain.Media.Location>()
                .ForMember(d => d.id, opt => opt.MapFrom(q => q.MediaLocationId))
                .ForMember(d => d.name, opt => opt.MapFrom(q => q.MediaLocationName));
            // partIdArray and productIdArray are mapped from single PartId and ProductId values.
            // This needs a conversion AutoMapper can apply from the scalar to the array member
            // type. mediaContentTypeasEnum uses AutoMapper's enum conversion from
            // MediaContentType.
            CreateMap<data.domain.Entities.Media.MediaContentItem, api.domain.Media.MediaContent>()
                .ForMember(d => d.dimensionHeight, opt => opt.MapFrom(q => q.DimensionHeight))
                .ForMember(d => d.dimensionUnits, opt => opt.MapFrom(q => q.DimensionType))
                .ForMember(d => d.dimensionWidth, opt => opt.MapFrom(q => q.DimensionWidth))
                .ForMember(d => d.fileSize, opt => opt.MapFrom(q => q.FileSize))
                .ForMember(d => d.mediaGUID, opt => opt.MapFrom(q => q.MediaGUID))
                .ForMember(d => d.MediaLocationArray, opt => opt.MapFrom(q => q.MediaContentItemLocations))
                .ForMember(d => d.url, opt => opt.MapFrom(q => q.MediaUrl))
                .ForMember(d => d.colorDescription, opt => opt.MapFrom(q => q.MediaColor))
                .ForMember(d => d.MediaClassTypeArray, opt => opt.MapFrom(q => q.MediaContentItemClassTypes))
                .ForMember(d => d.MediaDecorationArray, opt => opt.MapFrom(q => q.MediaContentItemDecorations))
                .ForMember(d => d.currentIndicator, opt => opt.MapFrom(q => q.CurrentIndicator))
                .ForMember(d => d.lastChangeDate, opt => opt.MapFrom(q => q.LastChangeDate))
                .ForMember(d => d.mediaContentTypeasEnum, opt => opt.MapFrom(q => q.MediaContentType))
                .ForMember(d => d.partIdArray, opt => opt.MapFrom(q => q.PartId))
                .ForMember(d => d.productIdArray, opt => opt.MapFrom(q => q.ProductId))
                .ForMember(d => d.resolutionX, opt => opt.MapFrom(q => q.MediaResolutionX))
                .ForMember(d => d.resolutionY, opt => opt.MapFrom(q => q.MediaResolutionY));
            // Upper-case source names are the column names returned by the data layer. Renaming a
            // column means changing the matching MapFrom here.
            CreateMap<datalayer.dapper.Models.InvoiceItemModel, data.domain.Entities.Invoice.InvoiceItemDataModel>()
                .ForMember(d => d.InvoiceItemDescription, opt => opt.MapFrom(q => q.ITEM_DESCRIPTION))
                .ForMember(d => d.InvoiceItemFee, opt => opt.MapFrom(q => q.ITEM_FEE))
                .ForMember(d => d.InvoiceItemPartId, opt => opt.MapFrom(q => q.ITEM_PARTID))
                .ForMember(d => d.InvoiceItemQty, opt => opt.MapFrom(q => q.ITEM_QTY))
                .ForMember(d => d.InvoiceItemShipping, opt => opt.MapFrom(q => q.ITEM_SHIPPING))
                .ForMember(d => d.InvoiceItemTax, opt => opt.MapFrom(q => q.ITEM_TAX))
                .ForMember(d => d.InvoiceItemTotal, opt => opt.MapFrom(q => q.ITEM_TOTAL))
                .ForMember(d => d.InvoiceItemUnitPrice, opt => opt.MapFrom(q => q.ITEM_UNIT_PRICE));
            // Billing and shipping address types are both filled from InvoiceModel, each reading
            // its own prefixed columns.
            CreateMap<datalayer.dapper.Models.InvoiceModel, data.domain.Entities.Invoice.BillingDataTo>()
                .ForMember(d => d.BillingAddress1, opt => opt.MapFrom(q => q.BILLING_ADDRESS_1))
                .ForMember(d => d.BillingAddress2, opt => opt.MapFrom(q => q.BILLING_ADDRESS_2))
                .ForMember(d => d.BillingAddress3, opt => opt.MapFrom(q => q.BILLING_ADDRESS_3))
                .ForMember(d => d.Billingcity, opt => opt.MapFrom(q => q.BILLING_CITY))
                .ForMember(d => d.BillingName, opt => opt.MapFrom(q => q.BILLING_NAME))
                .ForMember(d => d.BillingState, opt => opt.MapFrom(q => q.BILLING_STATE))
                .ForMember(d => d.BillingZip, opt => opt.MapFrom(q => q.BILLING_ZIP));
            CreateMap<datalayer.dapper.Models.InvoiceModel, data.domain.Entities.Invoice.ShippingDataTo>()
                .ForMember(d => d.ShippingAddress1, opt => opt.MapFrom(q => q.SHIPPING_ADDRESS_1))
                .ForMember(d => d.ShippingAddress2, opt => opt.MapFrom(q => q.SHIPPING_ADDRESS_2))
                .ForMember(d => d.ShippingAddress3, opt => opt.MapFrom(q => q.SHIPPING_ADDRESS_3))
                .ForMember(d => d.ShippingCity, opt => opt.MapFrom(q => q.SHIPPING_CITY))
                .ForMember(d => d.ShippingName, opt => opt.MapFrom(q => q.SHIPPING_NAME))
                .ForMember(d => d.ShippingState, opt => opt.MapFrom(q => q.SHIPPING_STATE))
                .ForMember(d => d.ShippingZip, opt => opt.MapFrom(q => q.SHIPPING_ZIP));
            // BillingData and ShippingData map from a nested member of the row through the
            // BillingDataTo and ShippingDataTo maps. The requestor name and email are ignored and
            // set elsewhere.
            CreateMap<datalayer.dapper.Models.InvoiceModel, data.domain.Entities.Invoice.InvoiceDataModel>()
                .ForMember(d => d.InvoicePoNumber, opt => opt.MapFrom(q => q.INV_PONUMBER))
                .ForMember(d => d.InvoiceTicket, opt => opt.MapFrom(q => q.INV_TICKET))
                .ForMember(d => d.InvoiceTransDate, opt => opt.MapFrom(q => q.INV_TRANSDATE))
                .ForMember(d => d.InvoiceType, opt => opt.MapFrom(q => q.INV_TYPE))
                .ForMember(d => d.InvoiceUrl, opt => opt.MapFrom(q => q.INV_URL))
                .ForMember(d => d.InvoiceFee, opt => opt.MapFrom(q => q.INV_FEE))
                .ForMember(d => d.InvoiceShipping, opt => opt.MapFrom(q => q.INV_SHIPPING))
                .ForMember(d => d.InvoiceTax, opt => opt.MapFrom(q => q.INV_TAX))
                .ForMember(d => d.InvoiceTotal, opt => opt.MapFrom(q => q.INV_TOTAL))
                .ForMember(d => d.InvoiceRequestorName, opt => opt.Ignore())
                .ForMember(d => d.InvoiceRequestorEmail, opt => opt.Ignore())
                .ForMember(d => d.InvoiceNumber, opt => opt.MapFrom(q => q.INV_INVOICE))
                .ForMember(d => d.BillingData, opt => opt.MapFrom(q => q.INV_BILLTO))
                .ForMember(d => d.ShippingData, opt => opt.MapFrom(q => q.INV_BILLTO))
                .ForMember(d => d.InvoiceItems, opt => opt.MapFrom(q => q.INV_ITEMS));
            CreateMap<data.domain.Entities.Invoice.InvoiceItemDataModel, api.domain.Invoice.InvoiceLineItem>()
                .ForMember(d => d.description, opt => opt.MapFrom(q => q.InvoiceItemDescription))
                .ForMember(d => d.fee, opt => opt.MapFrom(q => q.InvoiceItemFee))
                .ForMember(d => d.partId, opt => opt.MapFrom(q => q.InvoiceItemPartId))
                .ForMember(d => d.quantity, opt => opt.MapFrom(q => q.InvoiceItemQty))
                .ForMember(d => d.shipping, opt => opt.MapFrom(q => q.InvoiceItemShipping))
                .ForMember(d => d.tax, opt => opt.MapFrom(q => q.InvoiceItemTax))
                .ForMember(d => d.total, opt => opt.MapFrom(q => q.InvoiceItemTotal))
                .ForMember(d => d.unitPrice, opt => opt.MapFrom(q => q.InvoiceItemUnitPrice));
            // Billing and shipping data both map into AccountInfo, so billTo and shipTo share one
            // response shape.
            CreateMap<data.domain.Entities.Invoice.BillingDataTo, api.domain.Invoice.AccountInfo>()
                .ForMember(d => d.address1, opt => opt.MapFrom(q => q.BillingAddress1))
                .ForMember(d => d.address2, opt => opt.MapFrom(q => q.BillingAddress2))
                .ForMember(d => d.address3, opt => opt.MapFrom(q => q.BillingAddress3))
                .ForMember(d => d.city, opt => opt.MapFrom(q => q.Billingcity))
                .ForMember(d => d.name, opt => opt.MapFrom(q => q.BillingName))
                .ForMember(d => d.state, opt => opt.MapFrom(q => q.BillingState))
                .ForMember(d => d.postalCode, opt => opt.MapFrom(q => q.BillingZip));
            CreateMap<data.domain.Entities.Invoice.ShippingDataTo, api.domain.Invoice.AccountInfo>()
                .ForMember(d => d.address1, opt => opt.MapFrom(q => q.ShippingAddress1))
                .ForMember(d => d.address2, opt => opt.MapFrom(q => q.ShippingAddress2))
                .ForMember(d => d.address3, opt => opt.MapFrom(q => q.ShippingAddress3))
                .ForMember(d => d.city, opt => opt.MapFrom(q => q.ShippingCity))
                .ForMember(d => d.name, opt => opt.MapFrom(q => q.ShippingName))
                .ForMember(d => d.state, opt => opt.MapFrom(q => q.ShippingState))
                .ForMember(d => d.postalCode, opt => opt.MapFrom(q => q.ShippingZip));
            // The requestor, order date, sales order and tax members come from the domain invoice,
            // not the row. They keep their defaults unless set between the two maps.
            CreateMap<data.domain.Entities.Invoice.InvoiceDataModel, api.domain.Invoice.Invoice>()
                .ForMember(d => d.poNumber, opt => opt.MapFrom(q => q.InvoicePoNumber))
                .ForMember(d => d.invoiceType, opt => opt.MapFrom(q => q.InvoiceType))
                .ForMember(d => d.transDate, opt => opt.MapFrom(q => q.InvoiceDate))
                .ForMember(d => d.ticket, opt => opt.MapFrom(q => q.InvoiceTicket))
                .ForMember(d => d.url, opt => opt.MapFrom(q => q.InvoiceUrl))
                .ForMember(d => d.fee, opt => opt.MapFrom(q => q.InvoiceFee))
                .ForMember(d => d.shipping, opt => opt.MapFrom(q => q.InvoiceShipping))
                .ForMember(d => d.tax, opt => opt.MapFrom(q => q.InvoiceTax))
                .ForMember(d => d.total, opt => opt.MapFrom(q => q.InvoiceTotal))
                .ForMember(d => d.invoice, opt => opt.MapFrom(q => q.InvoiceNumber))
                .ForMember(d => d.orderDate, opt => opt.MapFrom(q => q.InvoiceOrderDate))
                .ForMember(d => d.requestorName, opt => opt.MapFrom(q => q.RequestorName))
                .ForMember(d => d.requestorEmail, opt => opt.MapFrom(q => q.RequestorEmail))
                .ForMember(d => d.billTo, opt => opt.MapFrom(q => q.BillingData))
                .ForMember(d => d.shipTo, opt => opt.MapFrom(q => q.ShippingData))
                .ForMember(d => d.lineItem, opt => opt.MapFrom(q => q.InvoiceItems))
                .ForMember(d => d.SOrderInfoArray, opt => opt.MapFrom(q => q.InvoiceSalesOrder))
                .ForMember(d => d.taxArray, opt => opt.MapFrom(q => q.InvoiceTaxItem));
            // A voided invoice carries only the invoice number and the transaction date. The date
            // becomes voidedDate in the response.
            CreateMap<datalayer.dapper.Models.VoidedInvoiceModel, data.domain.Entities.Invoice.VoidedInvoiceData>()
                .ForMember(d => d.InvoiceNumber, opt => opt.MapFrom(q => q.INV_INVOICE))
                .ForMember(d => d.TransactionDate, opt => opt.MapFrom(q => q.INV_TRANSDATE));
            CreateMap<data.domain.Entities.Invoice.VoidedInvoiceData, api.domain.Invoice.VoidedInvoice>()
                .ForMember(d => d.invoiceNumber, opt => opt.MapFrom(q => q.InvoiceNumber))
                .ForMember(d => d.voidedDate, opt => opt.MapFrom(q => q.TransactionDate));
        }
    }
}
