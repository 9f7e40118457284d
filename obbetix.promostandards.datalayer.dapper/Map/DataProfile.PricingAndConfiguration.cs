/*
 * Registers the AutoMapper maps for pricing and configuration data on the shared DataProfile. The
 * data moves in two steps: the *Data models are read into data.domain entity items, and those
 * items are turned into the api.domain types. Nested arrays on the api side, such as decoration
 * methods, currencies, products, parts, prices, locations and FOB points, are filled through
 * element maps that are also registered here. Members marked Ignore are never copied. They keep
 * their default values unless code outside these maps sets them.
 */
using AutoMapper;

using obbetix.promostandards.api.domain.PricingAndConfiguration;
using obbetix.promostandards.datalayer.dapper.Models;
using obbetix.promostandards.data.domain.Entities.PricingAndConfiguration;

using System;

namespace obbetix.promostandards.datalayer.dapper.Map
{
    public partial class DataProfile : Profile
    {
        /// <summary>
        /// Only records the map definitions on this profile. Nothing is mapped until a mapper is
        /// built from a configuration that includes the profile. The order of the CreateMap calls
        /// does not matter, because AutoMapper links the element maps when the configuration is
        /// built, not in the order they are declared.
        /// </summary>
        private void CreateProductPricingMaps()
        {
            // The key here, is *which* direction can we create maps.
            //      in general, we want to read mysql (data.datalayer) to data.domain.
            // Pricing and Configuration
            // Pricing and Configuration: Location
            CreateMap<LocationItemData, LocationItem>()
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.LocationName, opt => opt.MapFrom(src => src.LocationName));

            // Second step for locations: an entity item becomes the api AvailableLocation. Only
            // the id and name are copied, so anything else AvailableLocation has keeps its default
            // unless AutoMapper matches it by name.
            CreateMap<LocationItem, AvailableLocation>()
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.LocationName, opt => opt.MapFrom(src => src.LocationName));

            // The data-side flag is spelled PMSMatch here. The later map to DecorationColors
            // renames it to PmsMatch on the api side.
            CreateMap<DecorationColorItemData, DecorationColorItem>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dest => dest.PMSMatch, opt => opt.MapFrom(src => src.PMSMatch))
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.FullColor, opt => opt.MapFrom(src => src.FullColor));


            // ColorItemData becomes ColorItem with its product id kept. The later ColorItem to
            // Color map drops ProductId, so the api Color carries only the id and the name.
            CreateMap<ColorItemData, ColorItem>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dest => dest.ColorName, opt => opt.MapFrom(src => src.ColorName))
                .ForMember(dest => dest.ColorId, opt => opt.MapFrom(src => src.ColorId));


            // Pricing and Configuration: Decoration Method
            // data.datalayer -> data.domain -> api.domain
            CreateMap<DecorationItemData, DecorationItem>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dest => dest.DecorationName, opt => opt.MapFrom(src => src.DecorationName))
                .ForMember(dest => dest.DecorationId, opt => opt.MapFrom(src => src.DecorationId));

            // The api Color takes only the color id and name. ProductId from ColorItem is not
            // copied.
            CreateMap<ColorItem, Color>()
                .ForMember(dest => dest.ColorId, opt => opt.MapFrom(src => src.ColorId))
                .ForMember(dest => dest.ColorName, opt => opt.MapFrom(src => src.ColorName));


            // The element map that the DecorationColors map uses to turn each DecorationItem into
            // a DecorationMethod. DecorationItem's ProductId is not carried over.
            CreateMap<DecorationItem, DecorationMethod>()
                .ForMember(dest => dest.DecorationId, opt => opt.MapFrom(src => src.DecorationId))
                .ForMember(dest => dest.DecorationName, opt => opt.MapFrom(src => src.DecorationName));

            // DecorationMethodArray is filled from the DecorationItems collection, element by
            // element, through the DecorationItem to DecorationMethod map above. If
            // DecorationItems is null, AutoMapper's default is to give an empty array rather than
            // null.
            CreateMap<DecorationColorItem, DecorationColors>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.FullColor, opt => opt.MapFrom(src => src.FullColor))
                .ForMember(dest => dest.PmsMatch, opt => opt.MapFrom(src => src.PMSMatch))    // pms match -- bool
                .ForMember(dest => dest.DecorationMethodArray, opt => opt.MapFrom(src => src.DecorationItems));

            // Pricing and Configuration: Available Charge
            CreateMap<AvailableChargeItemData, AvailableChargeItem>()
                .ForMember(dest => dest.ChargeId, opt => opt.MapFrom(src => src.ChargeId))
                .ForMember(dest => dest.ChargeName, opt => opt.MapFrom(src => src.ChargeName))
                .ForMember(dest => dest.ChargeType, opt => opt.MapFrom(src => src.ChargeType))
                .ForMember(dest => dest.ChargeDescription, opt => opt.MapFrom(src => src.ChargeDescription));

            // The charge fields pass through unchanged from the entity item to the api
            // AvailableCharge: id, name, type and description.
            CreateMap<AvailableChargeItem, AvailableCharge>()
                .ForMember(dest => dest.ChargeId, opt => opt.MapFrom(src => src.ChargeId))
                .ForMember(dest => dest.ChargeName, opt => opt.MapFrom(src => src.ChargeName))
                .ForMember(dest => dest.ChargeType, opt => opt.MapFrom(src => src.ChargeType))
                .ForMember(dest => dest.ChargeDescription, opt => opt.MapFrom(src => src.ChargeDescription));


            // Element map for FobPoint.CurrencySupportedArray. Each CurrencyItem turns into one
            // CurrencySupported holding only its Currency value.
            CreateMap<CurrencyItem, CurrencySupported>()
                .ForMember(dest => dest.Currency, opt => opt.MapFrom(src => src.Currency));


            // Element map for FobPoint.ProductArray. Only ProductId is copied to each api Product.
            CreateMap<ProductItem, Product>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId));

            // The products read beside the FOB points, before they become ProductItem above.
            CreateMap<FobPointProductData, ProductItem>();



            // Pricing and Configuration: Fob Point
            CreateMap<FobPointData, FobPointItem>()
                .ForMember(dest => dest.FobId, opt => opt.MapFrom(src => src.FobId))
                .ForMember(dest => dest.FobState, opt => opt.MapFrom(src => src.FobState))
                .ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode))
                .ForMember(dest => dest.FobCity, opt => opt.MapFrom(src => src.FobCity))
                .ForMember(dest => dest.FobCountry, opt => opt.MapFrom(src => src.FobCountry))
                .ForMember(d => d.Currency, opts => opts.Ignore())
                .ForMember(d => d.Products, opts => opts.Ignore());

            // Reads the Currency and Products lists that the FobPointData map left unset. It turns
            // them into CurrencySupportedArray and ProductArray through the CurrencyItem and
            // ProductItem element maps. If a FobPointItem comes straight from FobPointData and
            // nothing attaches those lists, both arrays come out empty by AutoMapper's default
            // null-collection handling.
            CreateMap<FobPointItem, FobPoint>()
                .ForMember(dest => dest.FobId, opt => opt.MapFrom(src => src.FobId))
                .ForMember(dest => dest.FobState, opt => opt.MapFrom(src => src.FobState))
                .ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode))
                .ForMember(dest => dest.FobCity, opt => opt.MapFrom(src => src.FobCity))
                .ForMember(dest => dest.FobCountry, opt => opt.MapFrom(src => src.FobCountry))
                .ForMember(dest => dest.CurrencySupportedArray, opt => opt.MapFrom(src => src.Currency))
                .ForMember(dest => dest.ProductArray, opt => opt.MapFrom(src => src.Products));


            // Pricing and Configuration: Configuration
            CreateMap<ConfigurationFobPointItemData, ConfigurationFobPointItem>()
                .ForMember(dest => dest.FobId, opt => opt.MapFrom(src => src.FobId))
                .ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode));

            // Copies the decoration's shape, unit of measure, substitution flags and default flag
            // from the data row into the entity item. The flags are AllowSubForDefaultLocation,
            // AllowSubForDefaultMethod and DefaultDecoration.
            CreateMap<ConfigurationDecorationItemData, ConfigurationDecorationItem>()
                .ForMember(dest => dest.DecorationId, opt => opt.MapFrom(src => src.DecorationId))
                .ForMember(dest => dest.DecorationName, opt => opt.MapFrom(src => src.DecorationName))
                .ForMember(dest => dest.DecorationGeometry, opt => opt.MapFrom(src => src.DecorationGeometry))
                .ForMember(dest => dest.DecorationUom, opt => opt.MapFrom(src => src.DecorationUom))
                .ForMember(dest => dest.AllowSubForDefaultLocation, opt => opt.MapFrom(src => src.AllowSubForDefaultLocation))
                .ForMember(dest => dest.AllowSubForDefaultMethod, opt => opt.MapFrom(src => src.AllowSubForDefaultMethod))
                .ForMember(dest => dest.DefaultDecoration, opt => opt.MapFrom(src => src.DefaultDecoration));

            // DecorationArray is ignored, so each location item starts with no decorations from
            // this map. The decorations are filled only by whatever code attaches them before the
            // item is mapped on to the api Location.
            CreateMap<ConfigurationLocationItemData, ConfigurationLocationItem>()
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.LocationName, opt => opt.MapFrom(src => src.LocationName))
                .ForMember(dest => dest.DecorationsIncluded, opt => opt.MapFrom(src => src.DecorationsIncluded))
                .ForMember(dest => dest.DefaultLocation, opt => opt.MapFrom(src => src.DefaultLocation))
                .ForMember(dest => dest.MaxDecoration, opt => opt.MapFrom(src => src.MaxDecoration))
                .ForMember(dest => dest.MinDecoration, opt => opt.MapFrom(src => src.MinDecoration))
                .ForMember(dest => dest.DecorationArray, opt => opt.Ignore());

            // Copies every price row field from the data row into ConfigurationPartPriceItem,
            // including Product, Part, ColorMode and PrintMethod. Only some of these reach the api
            // PartPrice in the later map.
            CreateMap<ConfigurationPartPriceItemData, ConfigurationPartPriceItem>()
                .ForMember(dest => dest.Product, opt => opt.MapFrom(src => src.Product))
                .ForMember(dest => dest.Part, opt => opt.MapFrom(src => src.Part))
                .ForMember(dest => dest.ColorMode, opt => opt.MapFrom(src => src.ColorMode))
                .ForMember(dest => dest.QtyMin, opt => opt.MapFrom(src => src.QtyMin))
                .ForMember(dest => dest.UnitPrice, opt => opt.MapFrom(src => src.UnitPrice))
                .ForMember(dest => dest.PrintMethod, opt => opt.MapFrom(src => src.PrintMethod))
                .ForMember(dest => dest.PriceUom, opt => opt.MapFrom(src => src.PriceUom))
                .ForMember(dest => dest.PriceEffectiveDate, opt => opt.MapFrom(src => src.PriceEffectiveDate))
                .ForMember(dest => dest.PriceExpiryDate, opt => opt.MapFrom(src => src.PriceExpiryDate));

            // Only the scalar part fields are listed here. The collections that the Part map reads
            // later, PartPriceArray and LocationIds, are not named in this map.
            CreateMap<ConfigurationPartItemData, ConfigurationPartItem>()
                .ForMember(dest => dest.PartId, opt => opt.MapFrom(src => src.PartId))
                .ForMember(dest => dest.PartDescription, opt => opt.MapFrom(src => src.PartDescription))
                .ForMember(dest => dest.PartGroup, opt => opt.MapFrom(src => src.PartGroup))
                .ForMember(dest => dest.PartGroupRequired, opt => opt.MapFrom(src => src.PartGroupRequired))
                .ForMember(dest => dest.PartGroupDescription, opt => opt.MapFrom(src => src.PartGroupDescription))
                .ForMember(dest => dest.Ratio, opt => opt.MapFrom(src => src.Ratio));

            // FobArray and LocationArray are ignored, so the configuration item holds only its
            // scalar fields after this map. The nested FOB points and locations must be assembled
            // into it separately before it is mapped to the api Configuration.
            CreateMap<ConfigurationItemData, ConfigurationItem>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dest => dest.Currency, opt => opt.MapFrom(src => src.Currency))
                .ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode))
                .ForMember(dest => dest.PriceType, opt => opt.MapFrom(src => src.PriceType))
                .ForMember(dest => dest.FobArray, opt => opt.Ignore())
                .ForMember(dest => dest.LocationArray, opt => opt.Ignore());

            // Element map used by Configuration.FobArray. Only the FOB id and postal code carry
            // over.
            CreateMap<ConfigurationFobPointItem, Fob>()
                .ForMember(dest => dest.FobId, opt => opt.MapFrom(src => src.FobId))
                .ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode));

            // Copies only the identity, geometry, unit of measure and default/substitution flags.
            // The size fields, the LTM quantity, the charges, the included and maximum units, and
            // both lead times are ignored. In the api Decoration they stay at their type defaults.
            CreateMap<ConfigurationDecorationItem, Decoration>()
                .ForMember(dest => dest.DecorationId, opt => opt.MapFrom(src => src.DecorationId))
                .ForMember(dest => dest.DecorationName, opt => opt.MapFrom(src => src.DecorationName))
                .ForMember(dest => dest.DecorationGeometry, opt => opt.MapFrom(src => src.DecorationGeometry))
                .ForMember(dest => dest.DecorationHeight, opt => opt.Ignore())
                .ForMember(dest => dest.DecorationWidth, opt => opt.Ignore())
                .ForMember(dest => dest.DecorationDiameter, opt => opt.Ignore())
                .ForMember(dest => dest.DecorationUom, opt => opt.MapFrom(src => src.DecorationUom))
                .ForMember(dest => dest.AllowSubForDefaultLocation, opt => opt.MapFrom(src => src.AllowSubForDefaultLocation))
                .ForMember(dest => dest.AllowSubForDefaultMethod, opt => opt.MapFrom(src => src.AllowSubForDefaultMethod))
                .ForMember(dest => dest.ItemPartQuantityLTM, opt => opt.Ignore())
                .ForMember(dest => dest.ChargeArray, opt => opt.Ignore())
                .ForMember(dest => dest.DecorationUnitsIncluded, opt => opt.Ignore())
                .ForMember(dest => dest.DecorationUnitsIncludedUom, opt => opt.Ignore())
                .ForMember(dest => dest.DecorationUnitsMax, opt => opt.Ignore())
                .ForMember(dest => dest.DefaultDecoration, opt => opt.MapFrom(src => src.DefaultDecoration))
                .ForMember(dest => dest.LeadTime, opt => opt.Ignore())
                .ForMember(dest => dest.RushLeadTime, opt => opt.Ignore());

            // DecorationArray is converted element by element through the
            // ConfigurationDecorationItem to Decoration map. LocationRank is ignored, so every api
            // Location leaves here with its default rank.
            CreateMap<ConfigurationLocationItem, Location>()
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.LocationName, opt => opt.MapFrom(src => src.LocationName))
                .ForMember(dest => dest.DecorationArray, opt => opt.MapFrom(src => src.DecorationArray))
                .ForMember(dest => dest.DecorationsIncluded, opt => opt.MapFrom(src => src.DecorationsIncluded))
                .ForMember(dest => dest.DefaultLocation, opt => opt.MapFrom(src => src.DefaultLocation))
                .ForMember(dest => dest.MaxDecoration, opt => opt.MapFrom(src => src.MaxDecoration))
                .ForMember(dest => dest.MinDecoration, opt => opt.MapFrom(src => src.MinDecoration))
                .ForMember(dest => dest.LocationRank, opt => opt.Ignore());

            // QtyMin is renamed to MinQuantity, and the unit price is rounded to four decimal
            // places. For example, 2.345678 becomes 2.3457. Under Math.Round's default rule a
            // value exactly halfway goes to the even digit. ColorMode, PrintMethod, Product and
            // Part are not carried into PartPrice.
            CreateMap<ConfigurationPartPriceItem, PartPrice>()
                .ForMember(dest => dest.MinQuantity, opt => opt.MapFrom(src => src.QtyMin))
                .ForMember(dest => dest.Price, opt => opt.MapFrom(src => Math.Round(src.UnitPrice, 4)))
                .ForMember(dest => dest.PriceUom, opt => opt.MapFrom(src => src.PriceUom))
                .ForMember(dest => dest.PriceEffectiveDate, opt => opt.MapFrom(src => src.PriceEffectiveDate))
                .ForMember(dest => dest.PriceExpiryDate, opt => opt.MapFrom(src => src.PriceExpiryDate));

            // PartPriceArray goes through the ConfigurationPartPriceItem to PartPrice element map,
            // so each price is rounded as described there. LocationIds becomes LocationIdArray.
            // NextPartGroup and DefaultPart are ignored and keep their defaults.
            CreateMap<ConfigurationPartItem, Part>()
                .ForMember(dest => dest.PartId, opt => opt.MapFrom(src => src.PartId))
                .ForMember(dest => dest.PartDescription, opt => opt.MapFrom(src => src.PartDescription))
                .ForMember(dest => dest.PartPriceArray, opt => opt.MapFrom(src => src.PartPriceArray))
                .ForMember(dest => dest.PartGroup, opt => opt.MapFrom(src => src.PartGroup))
                .ForMember(dest => dest.NextPartGroup, opt => opt.Ignore())
                .ForMember(dest => dest.PartGroupRequired, opt => opt.MapFrom(src => src.PartGroupRequired))
                .ForMember(dest => dest.PartGroupDescription, opt => opt.MapFrom(src => src.PartGroupDescription))
                .ForMember(dest => dest.Ratio, opt => opt.MapFrom(src => src.Ratio))
                .ForMember(dest => dest.DefaultPart, opt => opt.Ignore())
                .ForMember(dest => dest.LocationIdArray, opt => opt.MapFrom(src => src.LocationIds));

            // The last step of the configuration chain. PartArray, LocationArray and FobArray each
            // go through their own element maps above: Part, Location and Fob. Those maps in turn
            // reach PartPrice and Decoration, so one call to the mapper turns the whole tree into
            // its api form.
            CreateMap<ConfigurationItem, Configuration>()
                .ForMember(dest => dest.PartArray, opt => opt.MapFrom(src => src.PartArray))
                .ForMember(dest => dest.LocationArray, opt => opt.MapFrom(src => src.LocationArray))
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dest => dest.Currency, opt => opt.MapFrom(src => src.Currency))
                .ForMember(dest => dest.FobArray, opt => opt.MapFrom(src => src.FobArray))
                .ForMember(dest => dest.PriceType, opt => opt.MapFrom(src => src.PriceType));


        }
    }
}
