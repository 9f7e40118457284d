/*
 * Registers the AutoMapper maps for product pricing and configuration as a two-stage chain.
 * Data-layer "Data" types map to intermediate "Item" types, and those map to the service-facing
 * types. In the first stage, nested collections such as a FOB point's currencies and products, or
 * a configuration's FOB, part and location arrays, are ignored. They must be filled on the
 * intermediate objects before the second stage, which maps them into the service arrays using the
 * element maps registered here. Destination members marked Ignore are not set and keep whatever
 * value the destination object starts with.
 */
#region

using System;
using AutoMapper;
using obbetix.promostandards.api.domain.PricingAndConfiguration;
using obbetix.promostandards.data.domain.Entities;
using obbetix.promostandards.data.domain.Entities.PricingAndConfiguration;
using obbetix.promostandards.data.domain.Entities.ProductRelatedServices;
using obbetix.promostandards.datalayer.dapper.Functions.PricingConfiguration;
using obbetix.promostandards.datalayer.dapper.Functions.ProductRelatedServices;
using obbetix.promostandards.datalayer.dapper.Models;
//THIS PROFILE IS USED TO MAP FROM ARRAYS TO SOAP WEB SERVICES ARRAYS AND VICE VERSA

#endregion

namespace obbetix.promostandards.wcf.api.Map
{
	public partial class ServiceProfile : Profile
	{
		/// <summary>
		/// Only registers maps and returns nothing; the maps exist only if this runs while the
		/// profile is being configured. Every pair of source and destination types may be
		/// registered only once, because AutoMapper keys each map on that pair.
		/// </summary>
		private void CreateProductPricingMaps()
		{

			// Location, first stage: copies the id and name from the data-layer row onto the
			// intermediate item that the next map turns into an AvailableLocation.
			CreateMap<LocationItemData, LocationItem>()
				.ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
				.ForMember(dest => dest.LocationName, opt => opt.MapFrom(src => src.LocationName));

			// Location, second stage: produces the service-level AvailableLocation from the
			// intermediate item with the same two fields.
			CreateMap<LocationItem, AvailableLocation>()
				.ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
				.ForMember(dest => dest.LocationName, opt => opt.MapFrom(src => src.LocationName));

			// Decoration colors, first stage: copies the product, location, PMS match and
			// full-colour fields. The decoration list that the later DecorationColors map reads is
			// not configured here.
			CreateMap<DecorationColorItemData, DecorationColorItem>()
				.ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
				.ForMember(dest => dest.PMSMatch, opt => opt.MapFrom(src => src.PMSMatch))
				.ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
				.ForMember(dest => dest.FullColor, opt => opt.MapFrom(src => src.FullColor));

			// Color rows become the intermediate ColorItem, which the Color map below turns into
			// the service type, dropping ProductId.
			CreateMap<ColorItemData, ColorItem>()
				.ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
				.ForMember(dest => dest.ColorName, opt => opt.MapFrom(src => src.ColorName))
				.ForMember(dest => dest.ColorId, opt => opt.MapFrom(src => src.ColorId));

			// Decoration method rows become the intermediate DecorationItem. The DecorationMethod
			// map below keeps only the id and name and drops ProductId.
			CreateMap<DecorationItemData, DecorationItem>()
				.ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
				.ForMember(dest => dest.DecorationName, opt => opt.MapFrom(src => src.DecorationName))
				.ForMember(dest => dest.DecorationId, opt => opt.MapFrom(src => src.DecorationId));


			//Colors
			CreateMap<ColorItem, Color>()
				.ForMember(dest => dest.ColorId, opt => opt.MapFrom(src => src.ColorId))
				.ForMember(dest => dest.ColorName, opt => opt.MapFrom(src => src.ColorName));

			//Decoration Method
			CreateMap<DecorationItem, DecorationMethod>()
				.ForMember(dest => dest.DecorationId, opt => opt.MapFrom(src => src.DecorationId))
				.ForMember(dest => dest.DecorationName, opt => opt.MapFrom(src => src.DecorationName));

			//Decoration Colors
			CreateMap<DecorationColorItem, DecorationColors>()
				.ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
				.ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
				.ForMember(dest => dest.FullColor, opt => opt.MapFrom(src => src.FullColor))
				.ForMember(dest => dest.PmsMatch, opt => opt.MapFrom(src => src.PMSMatch))
				.ForMember(dest => dest.DecorationMethodArray, opt => opt.MapFrom(src => src.DecorationItems));

			// Available charges, first stage: all four charge fields are copied unchanged, and the
			// second stage repeats the same four fields.
			CreateMap<AvailableChargeItemData, AvailableChargeItem>()
				.ForMember(dest => dest.ChargeId, opt => opt.MapFrom(src => src.ChargeId))
				.ForMember(dest => dest.ChargeName, opt => opt.MapFrom(src => src.ChargeName))
				.ForMember(dest => dest.ChargeType, opt => opt.MapFrom(src => src.ChargeType))
				.ForMember(dest => dest.ChargeDescription, opt => opt.MapFrom(src => src.ChargeDescription));

			//Available Charge
			CreateMap<AvailableChargeItem, AvailableCharge>()
				.ForMember(dest => dest.ChargeId, opt => opt.MapFrom(src => src.ChargeId))
				.ForMember(dest => dest.ChargeName, opt => opt.MapFrom(src => src.ChargeName))
				.ForMember(dest => dest.ChargeType, opt => opt.MapFrom(src => src.ChargeType))
				.ForMember(dest => dest.ChargeDescription, opt => opt.MapFrom(src => src.ChargeDescription));

			//Currency Supported
			CreateMap<CurrencyItem, CurrencySupported>()
				.ForMember(dest => dest.Currency, opt => opt.MapFrom(src => src.Currency));

			//Product
			CreateMap<ProductItem, Product>()
				.ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId));

			// Currency and Products are ignored because a FOB row carries neither list. They have
			// to be set on the FobPointItem before it is mapped to FobPoint, where they become
			// CurrencySupportedArray and ProductArray.
			CreateMap<FobPointData, FobPointItem>()
				.ForMember(dest => dest.FobId, opt => opt.MapFrom(src => src.FobId))
				.ForMember(dest => dest.FobState, opt => opt.MapFrom(src => src.FobState))
				.ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode))
				.ForMember(dest => dest.FobCity, opt => opt.MapFrom(src => src.FobCity))
				.ForMember(dest => dest.FobCountry, opt => opt.MapFrom(src => src.FobCountry))
				.ForMember(dest => dest.Currency, opt => opt.Ignore())
				.ForMember(dest => dest.Products, opt => opt.Ignore());

			// The two collections are renamed on the way out. Each element goes through the
			// CurrencyItem-to-CurrencySupported map or the ProductItem-to-Product map registered
			// above, so those element maps must stay registered for this one to work.
			CreateMap<FobPointItem, FobPoint>()
				.ForMember(dest => dest.FobId, opt => opt.MapFrom(src => src.FobId))
				.ForMember(dest => dest.FobState, opt => opt.MapFrom(src => src.FobState))
				.ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode))
				.ForMember(dest => dest.FobCity, opt => opt.MapFrom(src => src.FobCity))
				.ForMember(dest => dest.FobCountry, opt => opt.MapFrom(src => src.FobCountry))
				.ForMember(dest => dest.CurrencySupportedArray, opt => opt.MapFrom(src => src.Currency))
				.ForMember(dest => dest.ProductArray, opt => opt.MapFrom(src => src.Products));

			//Configuration Item Data
			CreateMap<ConfigurationFobPointItemData, ConfigurationFobPointItem>()
				.ForMember(dest => dest.FobId, opt => opt.MapFrom(src => src.FobId))
				.ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode));
			// Decoration settings for a configuration location, first stage; the geometry, unit of
			// measure, substitution flags and default flag are copied unchanged.
			CreateMap<ConfigurationDecorationItemData, ConfigurationDecorationItem>()
				.ForMember(dest => dest.DecorationId, opt => opt.MapFrom(src => src.DecorationId))
				.ForMember(dest => dest.DecorationName, opt => opt.MapFrom(src => src.DecorationName))
				.ForMember(dest => dest.DecorationGeometry, opt => opt.MapFrom(src => src.DecorationGeometry))
				.ForMember(dest => dest.DecorationUom, opt => opt.MapFrom(src => src.DecorationUom))
				.ForMember(dest => dest.AllowSubForDefaultLocation, opt => opt.MapFrom(src => src.AllowSubForDefaultLocation))
				.ForMember(dest => dest.AllowSubForDefaultMethod, opt => opt.MapFrom(src => src.AllowSubForDefaultMethod))
				.ForMember(dest => dest.DefaultDecoration, opt => opt.MapFrom(src => src.DefaultDecoration));
			// DecorationArray is ignored here and filled on the intermediate location afterwards.
			// The Location map below then turns each entry into a Decoration through the
			// ConfigurationDecorationItem map.
			CreateMap<ConfigurationLocationItemData, ConfigurationLocationItem>()
				.ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
				.ForMember(dest => dest.LocationName, opt => opt.MapFrom(src => src.LocationName))
				.ForMember(dest => dest.DecorationsIncluded, opt => opt.MapFrom(src => src.DecorationsIncluded))
				.ForMember(dest => dest.DefaultLocation, opt => opt.MapFrom(src => src.DefaultLocation))
				.ForMember(dest => dest.MaxDecoration, opt => opt.MapFrom(src => src.MaxDecoration))
				.ForMember(dest => dest.MinDecoration, opt => opt.MapFrom(src => src.MinDecoration))
				.ForMember(dest => dest.DecorationArray, opt => opt.Ignore());
			// Product, Part and PrintMethod are kept on the intermediate price item, but the
			// PartPrice map below takes none of them explicitly. Only the quantity, price, unit
			// and date fields go further.
			CreateMap<ConfigurationPartPriceItemData, ConfigurationPartPriceItem>()
				.ForMember(dest => dest.Product, opt => opt.MapFrom(src => src.Product))
				.ForMember(dest => dest.Part, opt => opt.MapFrom(src => src.Part))
				.ForMember(dest => dest.QtyMin, opt => opt.MapFrom(src => src.QtyMin))
				.ForMember(dest => dest.UnitPrice, opt => opt.MapFrom(src => src.UnitPrice))
				.ForMember(dest => dest.PrintMethod, opt => opt.MapFrom(src => src.PrintMethod))
				.ForMember(dest => dest.PriceUom, opt => opt.MapFrom(src => src.PriceUom))
				.ForMember(dest => dest.PriceEffectiveDate, opt => opt.MapFrom(src => src.PriceEffectiveDate))
				.ForMember(dest => dest.PriceExpiryDate, opt => opt.MapFrom(src => src.PriceExpiryDate));
			// PartPriceArray is ignored because a part row holds no price tiers; the caller has to
			// attach them to the intermediate part.
			CreateMap<ConfigurationPartItemData, ConfigurationPartItem>()
				.ForMember(dest => dest.PartId, opt => opt.MapFrom(src => src.PartId))
				.ForMember(dest => dest.PartDescription, opt => opt.MapFrom(src => src.PartDescription))
				.ForMember(dest => dest.PartGroup, opt => opt.MapFrom(src => src.PartGroup))
				.ForMember(dest => dest.PartGroupRequired, opt => opt.MapFrom(src => src.PartGroupRequired))
				.ForMember(dest => dest.PartGroupDescription, opt => opt.MapFrom(src => src.PartGroupDescription))
				.ForMember(dest => dest.Ratio, opt => opt.MapFrom(src => src.Ratio))
				.ForMember(dest => dest.PartPriceArray, opt => opt.Ignore());
			// The top-level configuration row supplies only scalar fields. FobArray, PartArray and
			// LocationArray are ignored and must be built on the ConfigurationItem before it is
			// mapped to Configuration, otherwise they stay empty of data.
			CreateMap<ConfigurationItemData, ConfigurationItem>()
				.ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductId))
				.ForMember(dest => dest.Currency, opt => opt.MapFrom(src => src.Currency))
				.ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode))
				.ForMember(dest => dest.PriceType, opt => opt.MapFrom(src => src.PriceType))
				.ForMember(dest => dest.FobArray, opt => opt.Ignore())
				.ForMember(dest => dest.PartArray, opt => opt.Ignore())
				.ForMember(dest => dest.LocationArray, opt => opt.Ignore());

			//Configuration Item
			CreateMap<ConfigurationFobPointItem, Fob>()
				.ForMember(dest => dest.FobId, opt => opt.MapFrom(src => src.FobId))
				.ForMember(dest => dest.FobPostalCode, opt => opt.MapFrom(src => src.FobPostalCode));
			// Only the id, name, geometry, unit of measure, the two substitution flags and the
			// default flag come from the source. Height, width, diameter, charges, units included
			// or maximum, LTM quantity and lead times are ignored and so keep the Decoration's
			// initial values.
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
			// DecorationArray passes through the ConfigurationDecorationItem-to-Decoration map
			// element by element. LocationRank is ignored and left unset.
			CreateMap<ConfigurationLocationItem, Location>()
				.ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationId))
				.ForMember(dest => dest.LocationName, opt => opt.MapFrom(src => src.LocationName))
				.ForMember(dest => dest.DecorationArray, opt => opt.MapFrom(src => src.DecorationArray))
				.ForMember(dest => dest.DecorationsIncluded, opt => opt.MapFrom(src => src.DecorationsIncluded))
				.ForMember(dest => dest.DefaultLocation, opt => opt.MapFrom(src => src.DefaultLocation))
				.ForMember(dest => dest.MaxDecoration, opt => opt.MapFrom(src => src.MaxDecoration))
				.ForMember(dest => dest.MinDecoration, opt => opt.MapFrom(src => src.MinDecoration))
				.ForMember(dest => dest.LocationRank, opt => opt.Ignore());
			// QtyMin is renamed to MinQuantity. The price is rounded to four decimal places, for
			// example 2.123456 becomes 2.1235. Math.Round without a MidpointRounding argument
			// sends exact midpoints to the even digit, so a tie in the fifth decimal can round
			// down.
			CreateMap<ConfigurationPartPriceItem, PartPrice>()
				.ForMember(dest => dest.MinQuantity, opt => opt.MapFrom(src => src.QtyMin))
				.ForMember(dest => dest.Price, opt => opt.MapFrom(src => Math.Round( src.UnitPrice,4)))
				.ForMember(dest => dest.PriceUom, opt => opt.MapFrom(src => src.PriceUom))
				.ForMember(dest => dest.PriceEffectiveDate, opt => opt.MapFrom(src => src.PriceEffectiveDate))
				.ForMember(dest => dest.PriceExpiryDate, opt => opt.MapFrom(src => src.PriceExpiryDate));
			// NextPartGroup and DefaultPart are ignored and not set from the source. The part's
			// LocationIds are copied into LocationIdArray.
			CreateMap<ConfigurationPartItem, Part>()
				.ForMember(dest => dest.PartId, opt => opt.MapFrom(src => src.PartId))
				.ForMember(dest => dest.PartDescription, opt => opt.MapFrom(src => src.PartDescription))
				.ForMember(dest => dest.PartGroup, opt => opt.MapFrom(src => src.PartGroup))
				.ForMember(dest => dest.NextPartGroup, opt => opt.Ignore())
				.ForMember(dest => dest.PartGroupRequired, opt => opt.MapFrom(src => src.PartGroupRequired))
				.ForMember(dest => dest.PartGroupDescription, opt => opt.MapFrom(src => src.PartGroupDescription))
				.ForMember(dest => dest.Ratio, opt => opt.MapFrom(src => src.Ratio))
				.ForMember(dest => dest.DefaultPart, opt => opt.Ignore())
				.ForMember(dest => dest.LocationIdArray, opt => opt.MapFrom(src => src.LocationIds));
			// Assembles the response configuration. PartArray, LocationArray and FobArray are each
			// mapped element by element through the Part, Location and Fob maps above, so every
			// nested list must already be populated on the ConfigurationItem.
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
