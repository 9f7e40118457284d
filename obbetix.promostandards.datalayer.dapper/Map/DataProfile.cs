/*
 * AutoMapper profile that turns flat database model rows into nested domain order, shipment and
 * status entities. The constructor registers every group of maps in one pass. Several maps use
 * MapFrom(src => src) to hand the whole source row to another map for the same source type. One
 * flat row can therefore fill several nested domain objects, for example a shipment location that
 * yields both a to-address and a from-address.
 */
using AutoMapper;
using obbetix.promostandards.data.domain.Entities.Inventory;
using obbetix.promostandards.data.domain.Entities.Order;
using obbetix.promostandards.data.domain.Entities.Shared;
using obbetix.promostandards.datalayer.dapper.Models;
using DomainOrder = obbetix.promostandards.data.domain.Entities.Order;

namespace obbetix.promostandards.datalayer.dapper.Map
{
    public partial class DataProfile : Profile
    {
        /// <summary>
        /// AutoMapper resolves nested maps when the configuration is built, not while CreateMap
        /// runs, so these calls can come in any order even though later maps rely on earlier ones.
        /// </summary>
        public DataProfile()
        {
            CreateInventoryMaps();
            CreateOrderStatusMaps();
            CreateOrderShipmentMaps();
            CreatePurchaseOrderMaps();
            CreateProductDataMaps();
            CreateProductPricingMaps();
            CreateMediaContentMaps();
            CreateInvoiceMaps();
            
        }


        private void CreateOrderShipmentMaps()
        {
            // BoxID and ServiceName differ in name from PackageId and ShipmentMethod, so they need
            // explicit mappings; the other package members map by name.
            CreateMap<ShipmentBox, OrderShipmentPackage>()
                .ForMember(dest => dest.PackageId, opt => opt.MapFrom(src => src.BoxID))
                .ForMember(dest => dest.ShipmentMethod, opt => opt.MapFrom(src => src.ServiceName));

            // Each ShipmentLocation row carries both addresses as prefixed columns; this map reads
            // only the ShipToAddress_ columns, and the next one reads only the ShipFromAddress_
            // columns. Both addresses take their Id from the same AddressID.
            CreateMap<ShipmentLocation, ToAddress>()
                .ForMember(dest => dest.Address1, opt => opt.MapFrom(src => src.ShipToAddress_Address1))
                .ForMember(dest => dest.City, opt => opt.MapFrom(src => src.ShipToAddress_city))
                .ForMember(dest => dest.PostalCode, opt => opt.MapFrom(src => src.ShipToAddress_postalcode))
                .ForMember(dest => dest.Region, opt => opt.MapFrom(src => src.ShipToAddress_region))
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.AddressID));
            
            CreateMap<ShipmentLocation, FromAddress>()
               .ForMember(dest => dest.Address1, opt => opt.MapFrom(src => src.ShipFromAddress_Address1))
               .ForMember(dest => dest.City, opt => opt.MapFrom(src => src.ShipFromAddress_city))
               .ForMember(dest => dest.PostalCode, opt => opt.MapFrom(src => src.ShipFromAddress_postalcode))
               .ForMember(dest => dest.Region, opt => opt.MapFrom(src => src.ShipFromAddress_region))
               .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.AddressID));
            
            // Passing the whole location to both members makes AutoMapper use the ToAddress and
            // FromAddress maps above, so one flat row becomes two nested address objects.
            CreateMap<ShipmentLocation, OrderShipmentLocation>()
                .ForMember(dest => dest.ToAddress, opt => opt.MapFrom(src => src))
                .ForMember(dest => dest.FromAddress, opt => opt.MapFrom(src => src));

            // The whole detail row is passed to OrderDetail and OrderMaster, so the two maps below
            // fill them from the same row. OrderID ends up in both OrderDetail.Id and
            // OrderMaster.OrderId.
            CreateMap<Models.OrderShipmentDetail, DomainOrder.OrderShipmentDetail>()
                .ForMember(dest => dest.OrderDetail, opt => opt.MapFrom(src => src))
                .ForMember(dest => dest.OrderMaster, opt => opt.MapFrom(src => src))
                .ForMember(dest => dest.Complete, opt => opt.MapFrom(src => src.Complete));

            // FactoryOrderNumber becomes the detail number here, and the same column is used for
            // OrderStatusDetail below.
            CreateMap<Models.OrderShipmentDetail, OrderDetail>()
                .ForMember(dest => dest.OrderDetailNumber, opt => opt.MapFrom(src => src.FactoryOrderNumber))
                .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.OrderID ));

            CreateMap<Models.OrderShipmentDetail, OrderMaster>()
                .ForMember(dest => dest.PONumber, opt => opt.MapFrom(src => src.PurchaseOrderNumber))
                .ForMember(dest => dest.OrderId, opt => opt.MapFrom(src => src.OrderID));

            // The shipment's Order member (next map) is filled through this map from the same
            // shipment row.
            CreateMap<Models.OrderShipment, OrderMaster>()
                .ForMember(dest => dest.PONumber, opt => opt.MapFrom(src => src.PurchaseOrderNumber));

            CreateMap<Models.OrderShipment, DomainOrder.OrderShipment>()
                .ForMember(dest => dest.Complete, opt => opt.MapFrom(src => src.Complete))
                .ForMember(dest => dest.Order, opt => opt.MapFrom(src => src));

        }

        private void CreateOrderStatusMaps()
        {
            // No member options, so only members with matching names are copied.
            CreateMap<OrderStatusType, Status>();

            // This map builds the nested Status for StatusDetail below, which passes it the whole
            // row.
            CreateMap<Models.OrderStatusDetail, Status>()
                .ForMember(dest => dest.StatusID, opt => opt.MapFrom(src => src.StatusId))
                .ForMember(dest => dest.StatusName, opt => opt.MapFrom(src => src.StatusName));

            CreateMap<Models.OrderStatusDetail, StatusDetail>()
                .ForMember(dest => dest.ResponseRequired, opt => opt.MapFrom(src => src.ResponseRequired))
                .ForMember(dest => dest.ValidTimeStamp, opt => opt.MapFrom(src => src.ValidTimeStamp))
                .ForMember(dest => dest.EstimatedDeliveryDate, opt => opt.MapFrom(src => src.EstimatedDeliveryDate))
                .ForMember(dest => dest.EstimatedShippingDate, opt => opt.MapFrom(src => src.EstimatedShippingDate))
                .ForMember(dest => dest.Status, opt => opt.MapFrom(src => src));
           
            // StatusDetails is ignored, so this map leaves it unset, and configuration validation
            // does not report it as unmapped.
            CreateMap<Models.OrderStatusDetail, DomainOrder.OrderStatusDetail>()
                .ForMember(dest => dest.OrderDetailNumber, opt => opt.MapFrom(src => src.FactoryOrderNumber))
                .ForMember(dest => dest.StatusDetails, opt => opt.Ignore());
        }
    }
}
