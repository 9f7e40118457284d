/*
 * Registers AutoMapper maps that turn inventory data entities into the inventory domain types the
 * service returns. The constructor calls one Create* method per area, and this part of the class
 * holds the inventory one. Size strings and the size enum convert both ways through custom
 * converters. An inventory record maps to a part inventory whose part fields come from its item
 * detail, and each per-location item maps to a location carrying its own quantity. Several
 * destination members are ignored, so these maps leave them unset.
 */
using AutoMapper;
using obbetix.promostandards.api.domain.Inventory;
using obbetix.promostandards.data.domain.Entities.Item;
using System;
using Entities = obbetix.promostandards.data.domain.Entities;

namespace obbetix.promostandards.wcf.api.Map
{
    public partial class ServiceProfileRequired : Profile
    {
        /// <summary>
        /// AutoMapper reads this profile's maps when it is added to the configuration; each
        /// Create* call adds the maps of one area, declared in the other parts of this class.
        /// </summary>
        public ServiceProfileRequired()
        {
            CreateInventoryMap();
            CreateOrderStatusMap();
            CreateOrderShipmentMap();
            CreatePurchaseOrderMap();
            CreateProductPricingMaps();
            CreateInvoiceMaps();
        }

        private void CreateInventoryMap()
        {

            //Map Inventory Classes
            CreateMap<String, LabelSizeTypeEnum>().ConvertUsing(new SizeStringToSizeEnumTypeConverter());
            // The reverse converter is used wherever a size enum value must be written out as a
            // string.
            CreateMap<LabelSizeTypeEnum, String>().ConvertUsing(new SizeEnumToSizeStringTypeConverter());

            // The FilterValues map below reuses this map by passing the whole item properties
            // object as its Filter.
            CreateMap<ItemProperties, Filter>()
                .ForMember(dest => dest.PartColorArray, opt => opt.MapFrom(src => src.Colors))
                .ForMember(dest => dest.PartIdArray, opt => opt.MapFrom(src => src.Skus))
                .ForMember(dest => dest.LabelSizeArray, opt => opt.MapFrom(src => src.Sizes));

            //Format for results
            CreateMap<ItemProperties, FilterValues>()
                 .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ItemCode))
                 .ForMember(dest => dest.Filter, opt => opt.MapFrom(src => src));

            // PartInventory.QuantityAvailable maps the whole Inventory, so it reaches this map and
            // takes the total available quantity.
            CreateMap<Entities.Inventory.Inventory, Quantity>()
                .ForMember(dest => dest.Value, opt => opt.MapFrom(src => src.TotalQuantityAvailable));

            // Each entry of InventoryItemLocations is converted through the InventoryItem to
            // InventoryLocation map below.
            CreateMap<Entities.Inventory.Inventory, InventoryLocationArray>()
                .ForMember(dest => dest.InventoryLocations, opt => opt.MapFrom(src => src.InventoryItemLocations));

            // Gives a location its own quantity, reached through InventoryLocationQuantity, which
            // passes the whole item.
            CreateMap<Entities.Inventory.InventoryItem, Quantity >()
                .ForMember(dest => dest.Value, opt => opt.MapFrom(src => src.QuantityAvailable));

            // Name and id are read through the InventoryLocation navigation; AutoMapper expression
            // maps yield default values when a member in that chain is null.
            CreateMap<Entities.Inventory.InventoryItem, InventoryLocation>()
                .ForMember(dest => dest.InventoryLocationName, opt => opt.MapFrom(src => src.InventoryLocation.InventoryLocationName))
                .ForMember(dest => dest.InventoryLocationId, opt => opt.MapFrom(src => src.InventoryLocation.InventoryLocationId))
                .ForMember(dest => dest.InventoryLocationQuantity, opt => opt.MapFrom(src => src));



            // BuyToOrder, MainPart and ManufacturedItem are fixed constants. The two ignored
            // members stay at their defaults and are not reported by configuration validation.
            CreateMap<Entities.Inventory.Inventory, PartInventory>()
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.ItemDetail.ItemLastModified))
                .ForMember(dest => dest.PartId, opt => opt.MapFrom(src => src.ItemDetail.Sku))
                .ForMember(dest => dest.PartColor, opt => opt.MapFrom(src => src.ItemDetail.ItemColor))
                .ForMember(dest => dest.PartDescription, opt => opt.MapFrom(src => src.ItemDetail.Item.ItemDescription))
                .ForMember(dest => dest.QuantityAvailable, opt => opt.MapFrom(src => src))
                .ForMember(dest => dest.AttributeSelection, opt => opt.MapFrom(src => src.ItemDetail.Item.ItemWeight))
                .ForMember(dest => dest.InventoryLocationArray, opt => opt.Ignore())
                .ForMember(dest => dest.BuyToOrder, opt => opt.MapFrom(src => false))
                .ForMember(dest => dest.LabelSize, opt => opt.MapFrom(src => src.ItemDetail.Size ))
                .ForMember(dest => dest.MainPart, opt => opt.MapFrom((src) => true))
                .ForMember(dest => dest.ManufacturedItem, opt => opt.MapFrom((src) => false))
                .ForMember(dest => dest.ReplenishmentLeadTime, opt => opt.Ignore());

            // PartInventoryArray is ignored, so this map fills only ProductId from the item code.
            CreateMap<Entities.Inventory.Inventory, obbetix.promostandards.api.domain.Inventory.Inventory>()
            .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ItemDetail.Item.ItemCode))
            .ForMember(dest => dest.PartInventoryArray, opt => opt.Ignore());





        }
    }
}
