/*
 * Registers AutoMapper maps on this profile that turn data-layer order-status and order-type
 * entities into the API's order-status and purchase-order models. Both private methods only add
 * maps, so they must run while the profile is being built, before any mapper uses these types.
 */
using AutoMapper;

using obbetix.promostandards.data.domain.Entities.PurchaseOrder;
using status = obbetix.promostandards.data.domain.Entities.Order;

using po = obbetix.promostandards.api.domain.PurchaseOrder;
using orderstatus = obbetix.promostandards.api.domain.OrderStatus;


namespace obbetix.promostandards.wcf.api.Map
{
    public partial class ServiceProfile : Profile
    {

        private void CreateOrderStatusMap()
        {
            CreateMap<status.Status, orderstatus.Status>()
              .ForMember(dest => dest.Id, opt => opt.MapFrom(src => src.StatusID))
              .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.StatusName));

            // Status ID and name are flattened from the nested Status object. Ignore marks the
            // other members as intentionally unmapped, so AutoMapper's configuration validation
            // does not report them.
            CreateMap<status.StatusDetail, orderstatus.OrderStatusDetail>()
              .ForMember(dest => dest.FactoryOrderNumber, opt => opt.Ignore())
              .ForMember(dest => dest.AdditionalExplanation, opt => opt.Ignore())
              .ForMember(dest => dest.ExpectedDeliveryDate, opt => opt.MapFrom(src => src.EstimatedDeliveryDate))
              .ForMember(dest => dest.ExpectedShipDate, opt => opt.MapFrom(src => src.EstimatedShippingDate))
              .ForMember(dest => dest.ResponseRequired, opt => opt.MapFrom(src => src.ResponseRequired))
              .ForMember(dest => dest.ResponseToArray, opt => opt.Ignore())
              .ForMember(dest => dest.StatusID, opt => opt.MapFrom(src => src.Status.StatusID))
              .ForMember(dest => dest.StatusName, opt => opt.MapFrom(src => src.Status.StatusName))
              .ForMember(dest => dest.ValidTimestamp, opt => opt.MapFrom(src => src.ValidTimeStamp));


            // A second source type for the same destination, filling only FactoryOrderNumber from
            // OrderDetailNumber. Every other member is ignored, so detail data arriving this way
            // carries no dates or status.
            CreateMap<status.OrderStatusDetail, orderstatus.OrderStatusDetail>()
              .ForMember(dest => dest.FactoryOrderNumber, opt => opt.MapFrom(src => src.OrderDetailNumber))
              .ForMember(dest => dest.AdditionalExplanation, opt => opt.Ignore())
              .ForMember(dest => dest.ExpectedDeliveryDate, opt => opt.Ignore())
              .ForMember(dest => dest.ExpectedShipDate, opt => opt.Ignore())
              .ForMember(dest => dest.ResponseRequired, opt => opt.Ignore())
              .ForMember(dest => dest.ResponseToArray, opt => opt.Ignore())
              .ForMember(dest => dest.StatusID, opt => opt.Ignore())
              .ForMember(dest => dest.StatusName, opt => opt.Ignore())
              .ForMember(dest => dest.ValidTimestamp, opt => opt.Ignore());


            // The purchase order number is read through the nested Order. AutoMapper converts each
            // element of OrderStatusDetailsList with whichever map is registered for that
            // element's type.
            CreateMap<status.OrderStatus, orderstatus.OrderStatus>()
                .ForMember(dest => dest.PurchaseOrderNumber, opt => opt.MapFrom(src => src.Order.PONumber))
                .ForMember(dest => dest.OrderStatusDetailArray, opt => opt.MapFrom(src => src.OrderStatusDetailsList));

        }

        private void CreatePurchaseOrderMap()
        {
            // TypeId and TypeName are copied one-to-one from OrderType into SupportedOrderTypes.
            CreateMap<OrderType, po.SupportedOrderTypes>()
                .ForMember(dest => dest.TypeId, opt => opt.MapFrom(src => src.TypeId))
                .ForMember(dest => dest.TypeName, opt => opt.MapFrom(src => src.TypeName));

        }




    }
}
