/*
 * Registers AutoMapper maps that turn data-layer item and inventory entities into the inventory
 * API's domain types. Size strings and LabelSizeTypeEnum convert both ways through custom
 * converters, and the size members mapped below go through them. Inventory entities yield
 * quantities, location lists and per-part records. Several members are ignored or set to
 * constants, so they keep defaults unless filled elsewhere. CreateInventoryMap is private, so
 * these maps exist only once it is called from within the partial ServiceProfile.
 */
using obbetix.promostandards.api.domain.Inventory;
using Data = obbetix.promostandards.data.domain;
using Domain = obbetix.promostandards.api.domain;

namespace obbetix.promostandards.wcf.api.Map
{
    public partial class ServiceProfile : AutoMapper.Profile
    {
        private void CreateInventoryMap()
        {
            // Any string-to-LabelSizeTypeEnum member map, such as Sizes here or ItemDetail.Size in
            // the PartInventory map, runs through this converter.
            CreateMap<string, LabelSizeTypeEnum>().ConvertUsing(new SizeStringToSizeEnumTypeConverter());
            CreateMap<LabelSizeTypeEnum, string>().ConvertUsing(new SizeEnumToSizeStringTypeConverter());
            CreateMap<Data.Entities.Item.ItemProperties, Filter>()
                .ForMember(dest => dest.PartColorArray, opt => opt.MapFrom(src => src.Colors))
                .ForMember(dest => dest.PartIdArray, opt => opt.MapFrom(src => src.Skus))
                .ForMember(dest => dest.LabelSizeArray, opt => opt.MapFrom(src => src.Sizes));

            // Filter maps from the whole source object, which reuses the ItemProperties-to-Filter
            // map above.
            CreateMap<Data.Entities.Item.ItemProperties, FilterValues>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ItemCode))
                .ForMember(dest => dest.Filter, opt => opt.MapFrom(src => src));

            //inventory
            CreateMap<Data.Entities.Inventory.Inventory, Quantity>()
                .ForMember(dest => dest.Value, opt => opt.MapFrom(src => src.TotalQuantityAvailable));

            // Each entry of InventoryItemLocations is converted by the
            // InventoryItem-to-InventoryLocation map below.
            CreateMap<Data.Entities.Inventory.Inventory, InventoryLocationArray>()
                .ForMember(dest => dest.InventoryLocations, opt => opt.MapFrom(src => src.InventoryItemLocations));

            CreateMap<Data.Entities.Inventory.InventoryItem, Quantity>()
                .ForMember(dest => dest.Value, opt => opt.MapFrom(src => src.QuantityAvailable));

            // InventoryLocationQuantity takes the whole item, so it goes through the
            // InventoryItem-to-Quantity map and carries QuantityAvailable.
            CreateMap<Data.Entities.Inventory.InventoryItem, InventoryLocation>()
                .ForMember(dest => dest.InventoryLocationName, opt => opt.MapFrom(src => src.InventoryLocation.InventoryLocationName))
                .ForMember(dest => dest.InventoryLocationId, opt => opt.MapFrom(src => src.InventoryLocation.InventoryLocationId))
                .ForMember(dest => dest.InventoryLocationQuantity, opt => opt.MapFrom(src => src));

            // QuantityAvailable takes the whole Inventory through the Inventory-to-Quantity map,
            // so it carries TotalQuantityAvailable. InventoryLocationArray and
            // ReplenishmentLeadTime are ignored and keep their defaults. BuyToOrder, MainPart and
            // ManufacturedItem are fixed constants.
            CreateMap<Data.Entities.Inventory.Inventory, PartInventory>()
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.ItemDetail.ItemLastModified))
                .ForMember(dest => dest.PartId, opt => opt.MapFrom(src => src.ItemDetail.Sku))
                .ForMember(dest => dest.PartColor, opt => opt.MapFrom(src => src.ItemDetail.ItemColor))
                .ForMember(dest => dest.PartDescription, opt => opt.MapFrom(src => src.ItemDetail.Item.ItemDescription))
                .ForMember(dest => dest.QuantityAvailable, opt => opt.MapFrom(src => src))
                .ForMember(dest => dest.AttributeSelection, opt => opt.MapFrom(src => src.ItemDetail.Item.ItemWeight))
                .ForMember(dest => dest.InventoryLocationArray, opt => opt.Ignore())
                .ForMember(dest => dest.BuyToOrder, opt => opt.MapFrom(src => false))
                .ForMember(dest => dest.LabelSize, opt => opt.MapFrom(src => src.ItemDetail.Size))
                .ForMember(dest => dest.MainPart, opt => opt.MapFrom(src => true))
                .ForMember(dest => dest.ManufacturedItem, opt => opt.MapFrom(src => false))
                .ForMember(dest => dest.ReplenishmentLeadTime, opt => opt.Ignore());

            // PartInventoryArray is ignored, so this map only sets ProductId from the item code
            // and leaves the part list empty.
            CreateMap<Data.Entities.Inventory.Inventory, Domain.Inventory.Inventory>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ItemDetail.Item.ItemCode))
                .ForMember(dest => dest.PartInventoryArray, opt => opt.Ignore());
        }
    }
}
