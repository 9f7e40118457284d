/*
 * Registers the AutoMapper maps that turn a stored order shipment into the shipment notification
 * model, one nesting level at a time. The root map turns each shipment detail into a sales order,
 * each sales order's locations into shipment locations, and each location's packages into
 * packages, with the from and to addresses going through the address map. Each collection member
 * relies on the map for its element type being registered in this same profile.
 */
using AutoMapper;

namespace obbetix.promostandards.wcf.api.Map
{
    public partial class ServiceProfileRequired : Profile
    {
        /// <summary>
        /// Shipment notification maps, from the stored shipment down to its packages.
        /// </summary>
        private void CreateOrderShipmentMap()
        {
            // Only these four members are set explicitly; any other destination member is left to
            // AutoMapper's name matching.
            CreateMap<data.domain.Entities.Shared.Address, promostandards.api.domain.OrderShipmentNotification.Address>()
                .ForMember(d => d.City, opt => opt.MapFrom(q => q.City))
                .ForMember(d => d.Address1, opt => opt.MapFrom(q => q.Address1))
                .ForMember(d => d.Region, opt => opt.MapFrom(q => q.Region))
                .ForMember(d => d.PostalCode, opt => opt.MapFrom(q => q.PostalCode));
            // ItemArray is ignored, so packages come out with no items from this map.
            CreateMap<data.domain.Entities.Order.OrderShipmentPackage, promostandards.api.domain.OrderShipmentNotification.Package>()
                .ForMember(d => d.Id, opt => opt.MapFrom(q => q.PackageId))
                .ForMember(d => d.Carrier, opt => opt.MapFrom(q => q.Carrier))
                .ForMember(d => d.ShipmentDate, opt => opt.MapFrom(q => q.ShipmentDate))
                .ForMember(d => d.TrackingNumber, opt => opt.MapFrom(q => q.TrackingNumber))
                .ForMember(d => d.Height, opt => opt.MapFrom(q => q.BoxHeight))
                .ForMember(d => d.Width, opt => opt.MapFrom(q => q.BoxWidth))
                .ForMember(d => d.Weight, opt => opt.MapFrom(q => q.BoxWeight))
                .ForMember(d => d.Length, opt => opt.MapFrom(q => q.BoxLength))
                .ForMember(d => d.ItemArray, opt => opt.Ignore());
            // The location Id is taken from the ship-to address's Id, so two locations sharing one
            // ship-to address get the same Id. PackageArray uses the package map above, so every
            // package in it has no items.
            CreateMap<data.domain.Entities.Order.OrderShipmentLocation, promostandards.api.domain.OrderShipmentNotification.ShipmentLocation>()
                .ForMember(d => d.Id, opt => opt.MapFrom(q => q.ToAddress.Id))
                .ForMember(d => d.PackageArray, opt => opt.MapFrom(q => q.Packages))
                .ForMember(d => d.ShipFromAddress, opt => opt.MapFrom(q => q.FromAddress))
                .ForMember(d => d.ShipToAddress, opt => opt.MapFrom(q => q.ToAddress))
                .ForMember(d => d.Complete, opt => opt.MapFrom(q => q.Complete));
            // The sales order number comes from the linked order detail, not from the shipment
            // detail itself.
            CreateMap<data.domain.Entities.Order.OrderShipmentDetail, promostandards.api.domain.OrderShipmentNotification.SalesOrder>()
                .ForMember(d => d.SalesOrderNumber, opt => opt.MapFrom(q => q.OrderDetail.OrderDetailNumber))
                .ForMember(d => d.ShipmentLocationArray, opt => opt.MapFrom(q => q.Locations))
                .ForMember(d => d.Complete, opt => opt.MapFrom(q => q.Complete));
            // Complete is copied from each entity at every level and is never worked out from the
            // children's Complete flags.
            CreateMap<data.domain.Entities.Order.OrderShipment, promostandards.api.domain.OrderShipmentNotification.OrderShipmentNotification>()
                .ForMember(d => d.PurchaseOrderNumber, opt => opt.MapFrom(q => q.Order.PONumber))
                .ForMember(d => d.SalesOrderArray, opt => opt.MapFrom(q => q.ShipmentDetails))
                .ForMember(d => d.Complete, opt => opt.MapFrom(q => q.Complete));
        }
    }
}
