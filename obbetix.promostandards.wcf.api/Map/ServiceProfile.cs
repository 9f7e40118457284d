/*
 * Maps order shipment entities onto the OrderShipmentNotification API model as a nested tree: a
 * shipment becomes a notification whose sales orders hold shipment locations, which hold packages
 * and ship-from and ship-to addresses. Each level maps its child collection through the map for
 * the next level down, so one top-level map call converts the whole tree.
 */
using AutoMapper;
using obbetix.promostandards.data.domain.Entities.Order;
using Address = obbetix.promostandards.data.domain.Entities.Shared.Address;


namespace obbetix.promostandards.wcf.api.Map
{
    public partial class ServiceProfile : Profile
    {
        /// <summary>
        /// Each Create* call adds its own set of maps to this one profile, so every shipment,
        /// order, inventory and pricing map is registered together when AutoMapper loads the
        /// profile. The product data, media and invoice maps are in DataProfile, which is always
        /// loaded beside this profile.
        /// </summary>
        public ServiceProfile()
        {
            CreateInventoryMap();
            CreateOrderStatusMap();
            CreateOrderShipmentMap();
            CreatePurchaseOrderMap();
            CreateProductPricingMaps();
        }

        private void CreateOrderShipmentMap()
        {
            // Only these four members are named here; any other destination members that share a
            // name with a source member are filled by AutoMapper's name matching.
            CreateMap<Address, promostandards.api.domain.OrderShipmentNotification.Address>()
                .ForMember(dest => dest.City, opt => opt.MapFrom(src => src.City))
                .ForMember(dest => dest.Address1, opt => opt.MapFrom(src => src.Address1))
                .ForMember(dest => dest.Region, opt => opt.MapFrom(src => src.Region))
                .ForMember(dest => dest.PostalCode, opt => opt.MapFrom(src => src.PostalCode));

            // The box size and weight fields carry a Box prefix on the entity, so they need
            // explicit mappings. ItemArray is ignored, so packages produced by this map carry no
            // item list.
            CreateMap<OrderShipmentPackage, promostandards.api.domain.OrderShipmentNotification.Package>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.PackageId))
                .ForMember(dest => dest.Carrier, opt => opt.MapFrom(src => src.Carrier))
                .ForMember(dest => dest.ShipmentDate, opt => opt.MapFrom(src => src.ShipmentDate))
                .ForMember(dest => dest.TrackingNumber, opt => opt.MapFrom(src => src.TrackingNumber))
                .ForMember(dest => dest.Height, opt => opt.MapFrom(src => src.BoxHeight))
                .ForMember(dest => dest.Width, opt => opt.MapFrom(src => src.BoxWidth))
                .ForMember(dest => dest.Weight, opt => opt.MapFrom(src => src.BoxWeight))
                .ForMember(dest => dest.Length, opt => opt.MapFrom(src => src.BoxLength))
                .ForMember(dest => dest.Height, opt => opt.MapFrom(src => src.BoxHeight))
                .ForMember(dest => dest.ItemArray, opt => opt.Ignore());


            // The location Id is taken from the ship-to address, so a location whose ToAddress has
            // Id 7 gets Id 7. Packages map through the package map above.
            CreateMap<OrderShipmentLocation, promostandards.api.domain.OrderShipmentNotification.ShipmentLocation>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.ToAddress.Id))
                .ForMember(dest => dest.PackageArray, opt => opt.MapFrom(src => src.Packages))
                .ForMember(dest => dest.ShipFromAddress, opt => opt.MapFrom(src => src.FromAddress))
                .ForMember(dest => dest.ShipToAddress, opt => opt.MapFrom(src => src.ToAddress))
                .ForMember(dest => dest.Complete, opt => opt.MapFrom(src => src.Complete));

            // The sales order number comes from the linked order detail, not from the shipment
            // detail itself. Locations map through the location map above.
            CreateMap<OrderShipmentDetail, promostandards.api.domain.OrderShipmentNotification.SalesOrder>()
                .ForMember(dest => dest.SalesOrderNumber, opt => opt.MapFrom(src => src.OrderDetail.OrderDetailNumber))
                .ForMember(dest => dest.ShipmentLocationArray, opt => opt.MapFrom(src => src.Locations))
                .ForMember(dest => dest.Complete, opt => opt.MapFrom(src => src.Complete));

            // The top-level map: the PO number is read from the parent order, and ShipmentDetails
            // becomes the sales order array through the sales order map.
            CreateMap<OrderShipment, promostandards.api.domain.OrderShipmentNotification.OrderShipmentNotification>()
                .ForMember(dest => dest.PurchaseOrderNumber, opt => opt.MapFrom(src => src.Order.PONumber))
                .ForMember(dest => dest.SalesOrderArray, opt => opt.MapFrom(src => src.ShipmentDetails))
                .ForMember(dest => dest.Complete, opt => opt.MapFrom(src => src.Complete));
        }
    }
}
