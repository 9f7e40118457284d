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
        /// Maps a relation type text to the API enum. Only "required" (any letter case) gives
        /// required; every other text, including empty, gives optional. A null input throws on
        /// ToLower.
        /// </summary>
        private obbetix.promostandards.api.domain.ProductData.RelationTypeEnum ContvertToRelation(string relationType)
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
        /// Splits on commas only, without trimming, so "S, M" yields "S" and " M". Null or empty
        /// input gives an empty list, never null.
        /// </summary>
        public class StringSizeToArraySizeConverter : IValueConverter<string, List<string>>
        {
            public List<string> Convert(string sourceMember, ResolutionContext context)
            {
                if (!string.IsNullOrEmpty(sourceMember))
                    return sourceMember.Split(',').ToList();
                else
                    return new List<string>();
            }
        }
    }
}
