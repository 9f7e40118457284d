/*
 * Registers AutoMapper maps for pricing-and-configuration data in two stages: Dapper row models
 * (the ...Data types) map to entities in data.domain.Entities.PricingAndConfiguration, and those
 * entities map to the service types in promostandards.api.domain.PricingAndConfiguration. Nested
 * collections are converted by the element maps registered in the same method. AutoMapper resolves
 * those element maps when the configuration is built, so the order of the CreateMap calls does not
 * matter. Several entity collections are ignored in the first stage. Whatever they hold when the
 * entity reaches the second stage is what appears in the API arrays.
 */
using AutoMapper;
using obbetix.promostandards.api.domain.Attributes;
using obbetix.promostandards.api.domain.Line;
using obbetix.promostandards.data.domain.Entities.Product;
using obbetix.promostandards.datalayer.dapper.Models;
using System;

namespace obbetix.promostandards.wcf.api.Map
{
    public partial class ServiceProfileRequired: Profile
    {
        /// <summary>
        /// Adds every pricing map to this profile. It only takes effect if it runs before the
        /// profile is compiled into a MapperConfiguration. It reads no input and returns nothing.
        /// </summary>
        private void CreateProductPricingMaps()
        {
            // Row-to-entity location map. Destination members not listed and not ignored are still
            // filled by AutoMapper's name matching whenever the row model has a matching member.
            CreateMap<LocationItemData, data.domain.Entities.PricingAndConfiguration.LocationItem>()
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.LocationName, opt => opt.MapFrom(src => src.LocationName))              
                ;

            // Second stage for locations: the entity becomes an AvailableLocation with the same id
            // and name.
            CreateMap<data.domain.Entities.PricingAndConfiguration.LocationItem, promostandards.api.domain.PricingAndConfiguration.AvailableLocation>()
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.LocationName, opt => opt.MapFrom(src => src.LocationName))
                ;
            // The PMSMatch and FullColor flags travel with the product and location ids. The
            // entity's DecorationItems is not listed, so this map sets it only if the row model
            // has a member AutoMapper can match by name.
            CreateMap<DecorationColorItemData,data.domain.Entities.PricingAndConfiguration.DecorationColorItem>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dest => dest.PMSMatch, opt => opt.MapFrom(src => src.PMSMatch))
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.FullColor, opt => opt.MapFrom(src => src.FullColor))
                ;
            // The entity keeps its ProductId, but the API Color built from it at the next stage
            // carries only the id and name.
            CreateMap<ColorItemData,    data.domain.Entities.PricingAndConfiguration.ColorItem>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dest => dest.ColorName, opt => opt.MapFrom(src => src.ColorName))
                .ForMember(dest => dest.ColorId, opt => opt.MapFrom(src => src.ColorId))
                ;
            // The product id is kept on the entity but is not copied by the
            // DecorationItem-to-DecorationMethod map below.
            CreateMap<DecorationItemData, data.domain.Entities.PricingAndConfiguration.DecorationItem>()
                 .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
                 .ForMember(dest => dest.DecorationName, opt => opt.MapFrom(src => src.DecorationName))
                 .ForMember(dest => dest.DecorationId, opt => opt.MapFrom(src => src.DecorationId))
                 ;
            CreateMap<data.domain.Entities.PricingAndConfiguration.ColorItem, promostandards.api.domain.PricingAndConfiguration.Color>()
                .ForMember(dest => dest.ColorId, opt => opt.MapFrom(src => src.ColorId))
                .ForMember(dest => dest.ColorName, opt => opt.MapFrom(src => src.ColorName))
                ;
            // Element map that DecorationColors.DecorationMethodArray depends on: each
            // DecorationItem in the source collection becomes one DecorationMethod.
            CreateMap<data.domain.Entities.PricingAndConfiguration.DecorationItem, promostandards.api.domain.PricingAndConfiguration.DecorationMethod>()
                .ForMember(dest => dest.DecorationId, opt => opt.MapFrom(src => src.DecorationId))
                .ForMember(dest => dest.DecorationName, opt => opt.MapFrom(src => src.DecorationName))
                ;
            // The entity's PMSMatch feeds the differently cased PmsMatch, and DecorationItems
            // becomes DecorationMethodArray through the element map above. Without that element
            // map, mapping this type throws a missing-map error. For example, an entity with two
            // DecorationItems gives two DecorationMethod entries in the same order.
            CreateMap<data.domain.Entities.PricingAndConfiguration.DecorationColorItem, promostandards.api.domain.PricingAndConfiguration.DecorationColors>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.FullColor, opt => opt.MapFrom(src => src.FullColor))
                .ForMember(dest => dest.PmsMatch, opt => opt.MapFrom(src => src.PMSMatch))
                .ForMember(dest => dest.DecorationMethodArray, opt => opt.MapFrom(src => src.DecorationItems))
                ;

            // Charge rows become AvailableChargeItem entities, with id, name, type and description
            // copied unchanged.
            CreateMap<AvailableChargeItemData, data.domain.Entities.PricingAndConfiguration.AvailableChargeItem>()
              .ForMember(dest => dest.ChargeId, opt => opt.MapFrom(src => src.ChargeId))
                .ForMember(dest => dest.ChargeName, opt => opt.MapFrom(src => src.ChargeName))
                .ForMember(dest => dest.ChargeType, opt => opt.MapFrom(src => src.ChargeType))
                .ForMember(dest => dest.ChargeDescription, opt => opt.MapFrom(src => src.ChargeDescription))
                ;
            // The same four charge fields are copied one to one into the API AvailableCharge, with
            // no conversion.
            CreateMap<data.domain.Entities.PricingAndConfiguration.AvailableChargeItem, promostandards.api.domain.PricingAndConfiguration.AvailableCharge>()
              .ForMember(dest => dest.ChargeId, opt => opt.MapFrom(src => src.ChargeId))
                .ForMember(dest => dest.ChargeName, opt => opt.MapFrom(src => src.ChargeName))
                .ForMember(dest => dest.ChargeType, opt => opt.MapFrom(src => src.ChargeType))
                .ForMember(dest => dest.ChargeDescription, opt => opt.MapFrom(src => src.ChargeDescription))
                ;

  
            // Element map for FobPoint.CurrencySupportedArray. This method registers no row-model
            // map into CurrencyItem.
            CreateMap<data.domain.Entities.PricingAndConfiguration.CurrencyItem, promostandards.api.domain.PricingAndConfiguration.CurrencySupported>()
               .ForMember(dest => dest.Currency, opt => opt.MapFrom(src => src.Currency))
                ;

    
            // Element map for FobPoint.ProductArray: each ProductItem yields a Product carrying
            // its ProductId.
            CreateMap<data.domain.Entities.PricingAndConfiguration.ProductItem, promostandards.api.domain.PricingAndConfiguration.Product>()
              .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))                
                ;
            // Only the address fields come from the row. Currency and Products are ignored, so
            // this map leaves them as the FobPointItem was constructed, and the FobPoint map below
            // copies them as they stand.
            CreateMap<FobPointData, data.domain.Entities.PricingAndConfiguration.FobPointItem > ()
                .ForMember(dest => dest.FobId, opt => opt.MapFrom(src => src.FobId))
                .ForMember(dest => dest.FobState, opt => opt.MapFrom(src => src.FobState))
                .ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode))
                .ForMember(dest => dest.FobCity, opt => opt.MapFrom(src => src.FobCity))
                .ForMember(dest => dest.FobCountry, opt => opt.MapFrom(src => src.FobCountry))
                .ForMember(dest => dest.Currency, opt => opt.Ignore())
                .ForMember(dest => dest.Products, opt => opt.Ignore() )
                ;
            // Currency goes through the CurrencyItem map and Products through the ProductItem map.
            // For example, an entity with two currencies and three products gives two
            // CurrencySupported and three Product entries.
            CreateMap<data.domain.Entities.PricingAndConfiguration.FobPointItem , promostandards.api.domain.PricingAndConfiguration.FobPoint>()
                .ForMember(dest => dest.FobId, opt => opt.MapFrom(src => src.FobId))
                .ForMember(dest => dest.FobState, opt => opt.MapFrom(src => src.FobState))
                .ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode))
                .ForMember(dest => dest.FobCity, opt => opt.MapFrom(src => src.FobCity))
                .ForMember(dest => dest.FobCountry, opt => opt.MapFrom(src => src.FobCountry))
                .ForMember(dest => dest.CurrencySupportedArray, opt => opt.MapFrom(src => src.Currency))
                .ForMember(dest => dest.ProductArray, opt => opt.MapFrom(src => src.Products))
                ;
            // Configuration FOB rows keep only the FOB id and postal code, unlike the fuller
            // FobPointData map.
            CreateMap<ConfigurationFobPointItemData, data.domain.Entities.PricingAndConfiguration.ConfigurationFobPointItem>()
                .ForMember(dest => dest.FobId, opt => opt.MapFrom(src => src.FobId))                
                .ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode))                
                ;
            // Copies the fields that the API Decoration map later reads: geometry, unit of
            // measure, the default flag and both substitution flags.
            CreateMap<ConfigurationDecorationItemData, data.domain.Entities.PricingAndConfiguration.ConfigurationDecorationItem>()
                .ForMember(dest => dest.DecorationId, opt => opt.MapFrom(src => src.DecorationId))
                .ForMember(dest => dest.DecorationName, opt => opt.MapFrom(src => src.DecorationName))
                .ForMember(dest => dest.DecorationGeometry, opt => opt.MapFrom(src => src.DecorationGeometry))
                .ForMember(dest => dest.DecorationUom, opt => opt.MapFrom(src => src.DecorationUom))
                .ForMember(dest => dest.AllowSubForDefaultLocation, opt => opt.MapFrom(src => src.AllowSubForDefaultLocation))
                .ForMember(dest => dest.AllowSubForDefaultMethod, opt => opt.MapFrom(src => src.AllowSubForDefaultMethod))
                .ForMember(dest => dest.DefaultDecoration, opt => opt.MapFrom(src => src.DefaultDecoration))
                ;
            // The decoration counts (included, max, min) and the default flag copy across.
            // DecorationArray is ignored, so a location's decorations never come from its row.
            CreateMap<ConfigurationLocationItemData, data.domain.Entities.PricingAndConfiguration.ConfigurationLocationItem> ()
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.LocationName, opt => opt.MapFrom(src => src.LocationName))
                .ForMember(dest => dest.DecorationsIncluded, opt => opt.MapFrom(src => src.DecorationsIncluded))
                .ForMember(dest => dest.DefaultLocation, opt => opt.MapFrom(src => src.DefaultLocation))
                .ForMember(dest => dest.MaxDecoration, opt => opt.MapFrom(src => src.MaxDecoration))
                .ForMember(dest => dest.MinDecoration, opt => opt.MapFrom(src => src.MinDecoration))
                .ForMember(dest => dest.DecorationArray, opt => opt.Ignore())
                ;
            // The entity receives Product, Part and PrintMethod as well, but the PartPrice map
            // below does not read them.
            CreateMap<ConfigurationPartPriceItemData, data.domain.Entities.PricingAndConfiguration.ConfigurationPartPriceItem>()
                .ForMember(dest => dest.Product, opt => opt.MapFrom(src => src.Product))
                .ForMember(dest => dest.Part, opt => opt.MapFrom(src => src.Part))
                .ForMember(dest => dest.QtyMin, opt => opt.MapFrom(src => src.QtyMin))
                .ForMember(dest => dest.UnitPrice, opt => opt.MapFrom(src => src.UnitPrice))
                .ForMember(dest => dest.PrintMethod, opt => opt.MapFrom(src => src.PrintMethod))
                .ForMember(dest => dest.PriceUom, opt => opt.MapFrom(src => src.PriceUom))
                .ForMember(dest => dest.PriceEffectiveDate, opt => opt.MapFrom(src => src.PriceEffectiveDate))
                .ForMember(dest => dest.PriceExpiryDate, opt => opt.MapFrom(src => src.PriceExpiryDate))            
             ;
            // PartPriceArray is ignored, so this map leaves a part's price breaks unset.
            CreateMap<ConfigurationPartItemData, data.domain.Entities.PricingAndConfiguration.ConfigurationPartItem>()
                .ForMember(dest => dest.PartId, opt => opt.MapFrom(src => src.PartId))
                .ForMember(dest => dest.PartDescription, opt => opt.MapFrom(src => src.PartDescription))
                .ForMember(dest => dest.PartGroup, opt => opt.MapFrom(src => src.PartGroup))
                .ForMember(dest => dest.PartGroupRequired, opt => opt.MapFrom(src => src.PartGroupRequired))
                .ForMember(dest => dest.PartGroupDescription, opt => opt.MapFrom(src => src.PartGroupDescription))
                .ForMember(dest => dest.Ratio, opt => opt.MapFrom(src => src.Ratio))
                .ForMember(dest => dest.PartPriceArray, opt => opt.Ignore())
                ;
            // The scalar fields copy across, while FobArray, PartArray and LocationArray are all
            // ignored, so this map by itself leaves the FOB points, parts and locations unset.
            CreateMap<ConfigurationItemData, data.domain.Entities.PricingAndConfiguration.ConfigurationItem>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dest => dest.Currency, opt => opt.MapFrom(src => src.Currency))
                .ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode))
                .ForMember(dest => dest.PriceType, opt => opt.MapFrom(src => src.PriceType))
                .ForMember(dest => dest.FobArray, opt => opt.Ignore())
                .ForMember(dest => dest.PartArray, opt => opt.Ignore())
                .ForMember(dest => dest.LocationArray, opt => opt.Ignore() )   
                ;
            // Element map for Configuration.FobArray: each entity becomes a Fob with the same id
            // and postal code.
            CreateMap<data.domain.Entities.PricingAndConfiguration.ConfigurationFobPointItem, promostandards.api.domain.PricingAndConfiguration.Fob>()
                .ForMember(dest => dest.FobId, opt => opt.MapFrom(src => src.FobId))
                .ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode))
                ;
            // Element map for Location.DecorationArray. The size fields, LTM quantity, charges,
            // units-included and units-max values, and both lead times are ignored. They therefore
            // always keep their type defaults on the API Decoration, such as null for a reference
            // type or zero for a number.
            CreateMap<data.domain.Entities.PricingAndConfiguration.ConfigurationDecorationItem,  promostandards.api.domain.PricingAndConfiguration.Decoration> ()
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
                .ForMember(dest => dest.RushLeadTime, opt => opt.Ignore())
                ;
            // Element map for Configuration.LocationArray. DecorationArray goes through the
            // Decoration map above, one entry per source element, and LocationRank stays at its
            // default.
            CreateMap<data.domain.Entities.PricingAndConfiguration.ConfigurationLocationItem, promostandards.api.domain.PricingAndConfiguration.Location>()
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.LocationName, opt => opt.MapFrom(src => src.LocationName))
                .ForMember(dest => dest.DecorationArray, opt => opt.MapFrom(src => src.DecorationArray))
                .ForMember(dest => dest.DecorationsIncluded, opt => opt.MapFrom(src => src.DecorationsIncluded))
                .ForMember(dest => dest.DefaultLocation, opt => opt.MapFrom(src => src.DefaultLocation))
                .ForMember(dest => dest.MaxDecoration, opt => opt.MapFrom(src => src.MaxDecoration))
                .ForMember(dest => dest.MinDecoration, opt => opt.MapFrom(src => src.MinDecoration))
                .ForMember(dest => dest.LocationRank, opt => opt.Ignore())
                ;
            // QtyMin is renamed to MinQuantity. UnitPrice is rounded to four decimals with
            // Math.Round, whose default midpoint rule rounds to even: a decimal 2.34565 becomes
            // 2.3456, and 2.34575 becomes 2.3458. The dates and unit of measure copy unchanged.
            CreateMap<data.domain.Entities.PricingAndConfiguration.ConfigurationPartPriceItem, promostandards.api.domain.PricingAndConfiguration.PartPrice>()
                .ForMember(dest => dest.MinQuantity, opt => opt.MapFrom(src => src.QtyMin))
                .ForMember(dest => dest.Price, opt => opt.MapFrom(src => Math.Round(src.UnitPrice, 4)))
                .ForMember(dest => dest.PriceUom, opt => opt.MapFrom(src => src.PriceUom))
                .ForMember(dest => dest.PriceEffectiveDate, opt => opt.MapFrom(src => src.PriceEffectiveDate))
                .ForMember(dest => dest.PriceExpiryDate, opt => opt.MapFrom(src => src.PriceExpiryDate))
                ;
            // Element map for Configuration.PartArray. LocationIds becomes LocationIdArray, while
            // NextPartGroup and DefaultPart keep their defaults on every Part made here.
            CreateMap<data.domain.Entities.PricingAndConfiguration.ConfigurationPartItem, promostandards.api.domain.PricingAndConfiguration.Part>()
                .ForMember(dest => dest.PartId, opt => opt.MapFrom(src => src.PartId))
                .ForMember(dest => dest.PartDescription, opt => opt.MapFrom(src => src.PartDescription))
                .ForMember(dest => dest.PartGroup, opt => opt.MapFrom(src => src.PartGroup))
                .ForMember(dest => dest.NextPartGroup, opt => opt.Ignore())
                .ForMember(dest => dest.PartGroupRequired, opt => opt.MapFrom(src => src.PartGroupRequired))
                .ForMember(dest => dest.PartGroupDescription, opt => opt.MapFrom(src => src.PartGroupDescription))
                .ForMember(dest => dest.Ratio, opt => opt.MapFrom(src => src.Ratio))
                .ForMember(dest => dest.DefaultPart, opt => opt.Ignore())
                .ForMember(dest => dest.LocationIdArray, opt => opt.MapFrom(src => src.LocationIds))
                ;

            // The three arrays go through the Fob, Part and Location element maps. For example, an
            // entity with one FOB point, four parts and two locations yields arrays of one, four
            // and two entries. Under AutoMapper's default, a null source collection becomes an
            // empty one.
            CreateMap<data.domain.Entities.PricingAndConfiguration.ConfigurationItem, promostandards.api.domain.PricingAndConfiguration.Configuration>()
                .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dest => dest.Currency, opt => opt.MapFrom(src => src.Currency))
                .ForMember(dest => dest.FobArray, opt => opt.MapFrom(src => src.FobArray))
                .ForMember(dest => dest.PriceType, opt => opt.MapFrom(src => src.PriceType))
                .ForMember(dest => dest.PartArray, opt => opt.MapFrom(src => src.PartArray))
                .ForMember(dest => dest.LocationArray, opt => opt.MapFrom(src => src.LocationArray) )
                ;
        }
    }
}
