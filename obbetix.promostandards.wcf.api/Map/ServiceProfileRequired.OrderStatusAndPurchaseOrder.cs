/*
 * Converts data-layer order status and purchase order entities into API domain types by
 * registering AutoMapper maps on the shared partial profile. The order status map converts its
 * detail collection through a detail element map. Two different source detail types fill separate
 * parts of the same API detail type.
 */
using AutoMapper;

namespace obbetix.promostandards.wcf.api.Map
{
    public partial class ServiceProfileRequired : Profile
    {
        private void CreateOrderStatusMap()
        {
            CreateMap<obbetix.promostandards.data.domain.Entities.Order.Status, obbetix.promostandards.api.domain.OrderStatus.Status>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom((src) => src.StatusID))
                .ForMember(dest => dest.Name, opt => opt.MapFrom((src) => src.StatusName));

            // Status values come from the nested Status entity and are flattened into StatusID and
            // StatusName. Members marked Ignore keep their default values, and marking them lets
            // AutoMapper configuration validation pass without a source.
            CreateMap<obbetix.promostandards.data.domain.Entities.Order.StatusDetail, obbetix.promostandards.api.domain.OrderStatus.OrderStatusDetail>()
                .ForMember(dest => dest.FactoryOrderNumber, opt => opt.Ignore())
                .ForMember(dest => dest.AdditionalExplanation, opt => opt.Ignore())
                .ForMember(dest => dest.ExpectedDeliveryDate, opt => opt.MapFrom((src) => src.EstimatedDeliveryDate))
                .ForMember(dest => dest.ExpectedShipDate, opt => opt.MapFrom((src) => src.EstimatedShippingDate))
                .ForMember(dest => dest.ResponseRequired, opt => opt.MapFrom((src) => src.ResponseRequired))
                .ForMember(dest => dest.ResponseToArray, opt => opt.Ignore())
                .ForMember(dest => dest.StatusID, opt => opt.MapFrom((src) => src.Status.StatusID))
                .ForMember(dest => dest.StatusName, opt => opt.MapFrom((src) => src.Status.StatusName))
                .ForMember(dest => dest.ValidTimestamp, opt => opt.MapFrom((src) => src.ValidTimeStamp))
                ;

            // This second source for the API detail type fills only FactoryOrderNumber, taken from
            // OrderDetailNumber. Every status and date member is ignored, so those members keep
            // their defaults when mapping from this entity.
            CreateMap<obbetix.promostandards.data.domain.Entities.Order.OrderStatusDetail, obbetix.promostandards.api.domain.OrderStatus.OrderStatusDetail>()
                .ForMember(dest => dest.FactoryOrderNumber, opt => opt.MapFrom((src) => src.OrderDetailNumber))
                .ForMember(dest => dest.AdditionalExplanation, opt => opt.Ignore())
                .ForMember(dest => dest.ExpectedDeliveryDate, opt => opt.Ignore())
                .ForMember(dest => dest.ExpectedShipDate, opt => opt.Ignore())
                .ForMember(dest => dest.ResponseRequired, opt => opt.Ignore())
                .ForMember(dest => dest.ResponseToArray, opt => opt.Ignore())
                .ForMember(dest => dest.StatusID, opt => opt.Ignore())
                .ForMember(dest => dest.StatusName, opt => opt.Ignore())
                .ForMember(dest => dest.ValidTimestamp, opt => opt.Ignore())
                ;

            // PurchaseOrderNumber reads PONumber through the related Order, flattening it into the
            // status.
            CreateMap<obbetix.promostandards.data.domain.Entities.Order.OrderStatus, obbetix.promostandards.api.domain.OrderStatus.OrderStatus>()
                .ForMember(dest => dest.PurchaseOrderNumber, opt => opt.MapFrom((src) => src.Order.PONumber))
                .ForMember(dest => dest.OrderStatusDetailArray, opt => opt.MapFrom((src) => src.OrderStatusDetailsList))
                ;

        }

        private void CreatePurchaseOrderMap()
        {
            // The member names already match here, so these explicit MapFrom calls copy TypeId and
            // TypeName just as convention would.
            CreateMap<obbetix.promostandards.data.domain.Entities.PurchaseOrder.OrderType, obbetix.promostandards.api.domain.PurchaseOrder.SupportedOrderTypes>()
                .ForMember(dest => dest.TypeId, opt => opt.MapFrom((src) => src.TypeId))
                .ForMember(dest => dest.TypeName, opt => opt.MapFrom((src) => src.TypeName));

        }

    }
}
