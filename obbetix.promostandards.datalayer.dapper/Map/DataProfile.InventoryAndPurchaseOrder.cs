/*
 * AutoMapper configuration that turns database row models into domain entities for items,
 * inventory and purchase-order types. The two private methods register their maps when called, and
 * the inventory maps build on each other: an inventory row reuses the item-detail map, which in
 * turn reuses the item-master map.
 */
using AutoMapper;
using obbetix.promostandards.data.domain.Entities.Inventory;
using obbetix.promostandards.data.domain.Entities.Item;
using obbetix.promostandards.data.domain.Entities.PurchaseOrder;

namespace obbetix.promostandards.datalayer.dapper.Map
{
    public partial class DataProfile : Profile
    {
        private void CreateInventoryMaps()
        {
            // Renames the underscore-style columns to the entity's properties. Ignoring
            // UnitOfMeasure keeps AutoMapper's configuration validation from reporting it as
            // unmapped.
            CreateMap<Models.ItemMaster, Item>()
                .ForMember(dest => dest.ItemLastModified, opt => opt.MapFrom(src => src.Updated_At))
                .ForMember(dest => dest.ItemCode, opt => opt.MapFrom(src => src.Item_Code))
                .ForMember(dest => dest.ItemDescription, opt => opt.MapFrom(src => src.Item_New_Desc))
                .ForMember(dest => dest.ItemName, opt => opt.MapFrom(src => src.Item_Name))
                .ForMember(dest => dest.ItemWeight, opt => opt.MapFrom(src => src.Item_Weight))
                .ForMember(dest => dest.ItemDetails, opt => opt.MapFrom(src => src.Item_Details))
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.Product_Id))
                // Cant find a db field for the following mappings
                .ForMember(dest => dest.UnitOfMeasure, opt => opt.Ignore());

            // Item goes through the ItemMaster map above. AutoMapper null-checks MapFrom
            // expressions, so a null Item leaves ItemLastModified at its default rather than
            // throwing.
            CreateMap<Models.ItemDetail, ItemDetails>()
                .ForMember(dest => dest.ItemColor, opt => opt.MapFrom(src => src.Item_Color))
                .ForMember(dest => dest.Item, opt => opt.MapFrom(src => src.Item))
                .ForMember(dest => dest.ItemLastModified, opt => opt.MapFrom(src => src.Item.Updated_At))
                .ForMember(dest => dest.Sku, opt => opt.MapFrom(src => src.ItemNmbr));

            // Maps the whole source row into ItemDetail through the ItemDetail-to-ItemDetails map,
            // so inventory shares the same SKU and colour rules.
            CreateMap<Models.ItemDetail, Inventory>()
                .ForMember(dest => dest.ItemDetail, opt => opt.MapFrom(src => src))
                .ForMember(dest => dest.TotalQuantityAvailable, opt => opt.MapFrom(src => src.QtyOnHand));
        }

        private void CreatePurchaseOrderMaps()
        {
            // These members share names on both sides, so the explicit mappings only pin the
            // pairing down.
            CreateMap<Models.OrderTypes, OrderType>()
                .ForMember(dest => dest.TypeId, opt => opt.MapFrom(src => src.TypeId))
                .ForMember(dest => dest.TypeName, opt => opt.MapFrom(src => src.TypeName));
        }
    }
}
