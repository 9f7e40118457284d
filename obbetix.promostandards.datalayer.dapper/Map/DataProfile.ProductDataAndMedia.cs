/*
 * Registers AutoMapper maps for product data and media content in two private methods of a partial
 * profile. Rows read by the data layer map to data-domain entities, and those entities map on to
 * API response types. Product rows take an extra step: a ProductItem becomes a ProductDataItem
 * before it becomes an API Product. Relation type text becomes an enum through a helper method,
 * and a nested value converter splits comma-separated text into a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using obbetix.promostandards.api.domain.Inventory;
using obbetix.promostandards.data.domain.Product;

namespace obbetix.promostandards.datalayer.dapper.Map
{
    public partial class DataProfile : Profile
    {
        /// <summary>
        /// Product data maps, from the stored rows to the entities and on to the response types.
        /// Members are matched by name unless named here; a member with no namesake keeps its default.
        /// </summary>
        private void CreateProductDataMaps()
        {
            CreateMap<datalayer.dapper.Models.ProductDetail, data.domain.Entities.ProductData.ProductItem>();
            CreateMap<datalayer.dapper.Models.ProductRelation, data.domain.Entities.ProductData.RelatedProductData>();
            CreateMap<datalayer.dapper.Models.ProductPartDetail, data.domain.Entities.ProductData.PartProductData>();
            CreateMap<datalayer.dapper.Models.FobPointData, data.domain.Entities.ProductData.FobPointDataItem>();
            CreateMap<datalayer.dapper.Models.ProductDataPrice, data.domain.Entities.ProductData.ProductDataPriceItem>();
            // The source RelationType is text and the target is an enum, so name matching alone
            // cannot fill it; the conversion goes through ConvertToRelation, so "Required" becomes
            // required.
            CreateMap<data.domain.Entities.ProductData.RelatedProductData, api.domain.ProductData.RelatedProduct>()
                .ForMember(d => d.RelationType, opt => opt.MapFrom(q => ConvertToRelation(q.RelationType)));
            CreateMap<data.domain.Entities.ProductData.FobPointDataItem, api.domain.ProductData.FobPoint>();
            // The entity's collections have different names on the target, so they are paired by
            // hand; each element is converted by whichever registered map matches its source and
            // target types.
            CreateMap<data.domain.Entities.ProductData.ProductItem, data.domain.Entities.ProductData.ProductDataItem>()
                .ForMember(d => d.RelatedProductArray, opt => opt.MapFrom(q => q.RelatedProducts))
                .ForMember(d => d.FobPointArray, opt => opt.MapFrom(q => q.FobPoints));
            CreateMap<data.domain.Entities.ProductData.ProductDataItem, api.domain.ProductData.Product>();
            // One ProductPartItem feeds three response types; each target fills only the members
            // whose names match.
            CreateMap<data.domain.Entities.ProductData.ProductPartItem, api.domain.ProductData.ProductDateModified>();
            CreateMap<data.domain.Entities.ProductData.ProductPartItem, api.domain.ProductData.ProductSellable>();
            CreateMap<data.domain.Entities.ProductData.ProductPartItem, api.domain.ProductData.ProductCloseOut>();
        }

        /// <summary>
        /// Media content maps, from the stored rows to the entities and on to the response types.
        /// Members are matched by name, except the class type members and the three arrays of a
        /// media item, named below; a member with no source keeps its default.
        /// </summary>
        private void CreateMediaContentMaps()
        {
            CreateMap<datalayer.dapper.Models.MediaDateModifiedItemData, data.domain.Entities.Media.MediaDateModifiedItem>();
            CreateMap<data.domain.Entities.Media.MediaDateModifiedItem, api.domain.Media.MediaDateModified>();
            CreateMap<datalayer.dapper.Models.MediaContentItemClassTypeData, data.domain.Entities.Media.MediaContentItemClassType>();
            CreateMap<datalayer.dapper.Models.MediaContentItemDecorationData, data.domain.Entities.Media.MediaContentItemDecoration>();
            CreateMap<datalayer.dapper.Models.MediaContentItemLocationData, data.domain.Entities.Media.MediaContentItemLocation>();
            CreateMap<datalayer.dapper.Models.MediaContentItemData, data.domain.Entities.Media.MediaContentItem>();
            // The entity's ClassType and ClassName become ClassTypeId and ClassTypeName, because
            // the names differ.
            CreateMap<data.domain.Entities.Media.MediaContentItemClassType, api.domain.Media.ClassType>()
                .ForMember(dest => dest.ClassTypeId, opt => opt.MapFrom(src => src.ClassType))
                .ForMember(dest => dest.ClassTypeName, opt => opt.MapFrom(src => src.ClassName));
            CreateMap<data.domain.Entities.Media.MediaContentItemDecoration, api.domain.Media.Decoration>();
            CreateMap<data.domain.Entities.Media.MediaContentItemLocation, api.domain.Media.Location>();
            // The three collections are renamed to their Array members; elements go through the
            // class type, decoration and location maps above when their types match.
            CreateMap<data.domain.Entities.Media.MediaContentItem, api.domain.Media.MediaContent>()
                .ForMember(dest => dest.ClassTypeArray, opt => opt.MapFrom(src => src.ClassTypes))
                .ForMember(dest => dest.DecorationArray, opt => opt.MapFrom(src => src.Decorations))
                .ForMember(dest => dest.LocationArray, opt => opt.MapFrom(src => src.Locations));
        }

        /// <summary>
        /// The comparison is case-insensitive because of ToLower: "REQUIRED" and "required" both
        /// give required, while any other text, including an empty string, gives optional.
        /// </summary>
        private obbetix.promostandards.api.domain.ProductData.RelationTypeEnum ConvertToRelation(string relationType)
        {
            if (relationType.ToLower() == "required")
            {
                return obbetix.promostandards.api.domain.ProductData.RelationTypeEnum.required;
            }
            else
            {
                return obbetix.promostandards.api.domain.ProductData.RelationTypeEnum.optional;
            }
        }
        

        /// <summary>
        /// Turns comma-separated text into a list: "S,M,L" becomes ["S","M","L"]. Parts are not
        /// trimmed, so "S, M" gives "S" and " M".
        /// </summary>
        public class StringSizeToArraySizeConverter : IValueConverter<string, List<string>>
        {
            public List<string> Convert(string sourceMember, ResolutionContext context)
            {
                // Null or empty input gives an empty list rather than null, so callers can
                // enumerate the result without a check.
                if (!string.IsNullOrEmpty(sourceMember))
                    return sourceMember.Split(',').ToList();
                else
                    return new List<string>();
            }
        }
    }
}
