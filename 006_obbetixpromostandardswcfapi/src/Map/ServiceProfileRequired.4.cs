using AutoMapper;
using obbetix.promostandards.api.domain.ProductData;
using System;
using System.Linq;
using B = obbetix.promostandards.api.domain.Inventory;
using A = obbetix.promostandards.api.domain.Locator;
using ILS = obbetix.promostandards.api.domain.Inventory.FilterInventoryLocations;
using obbetix.promostandards.api.domain.Inventory;

namespace obbetix.promostandards.wcf.api.Map
{
    public partial class ServiceProfileRequired : Profile
    {
        

        /// <summary>
        /// Only "required" in any letter case gives required. Every other string, including "" and
        /// misspellings, is treated as optional. A null relationType throws on ToLower.
        /// </summary>
        private RelationTypeEnum ContvertToRelation(string relationType)
        {
            if (relationType.ToLower()=="required")
            {
                return RelationTypeEnum.required;
            }
            else
            {
                return RelationTypeEnum.optional; 
            }
        }

        #region [convert from size to enum and enum to size]
        /// <summary>
        /// Maps free-text size labels to size codes. Matching is case-insensitive because the input
        /// is upper-cased first, so "medium", "Medium" and "M" all give Medium. A null source
        /// throws before any case is tried.
        /// </summary>
        public class SizeStringToSizeEnumTypeConverter : ITypeConverter<string, LabelSizeTypeEnum>
        {
            public LabelSizeTypeEnum Convert(string source, LabelSizeTypeEnum destination, ResolutionContext context)
            {
                switch (source.ToUpper())
                {
                    case "XS":
                    case "EXTRA SMALL":
                        return LabelSizeTypeEnum.XtraSmall;
                    case "SMALL":
                    case "S":
                        return LabelSizeTypeEnum.Small;
                    case "MEDIUM":
                    case "M":
                        return LabelSizeTypeEnum.Medium;
                    case "LARGE":
                    case "L":
                        return LabelSizeTypeEnum.Large;
                    case "XL":
                    case "EXTRA LARGE":
                        return LabelSizeTypeEnum.XtraLarge;
                    case "XXL":
                        return LabelSizeTypeEnum.XXtraLarge;
                    case "XXXL":
                        return LabelSizeTypeEnum.XXXtraLarge;
                    case "XXXXL":
                        return LabelSizeTypeEnum.XXXXtraLarge;
                    case "XXXXXL":
                        return LabelSizeTypeEnum.XXXXXtraLarge;
                    case "XXXXXXL":
                        return LabelSizeTypeEnum.XXXXXXtraLarge;

                    // Any label not listed above, including "" and "2XL", falls through to
                    // XXXXXXXtraLarge.
                    default:
                        return LabelSizeTypeEnum.XXXXXXXtraLarge;
                }
                

            }
        }

        /// <summary>
        /// Maps size codes back to the short label form, so a long label does not survive a round
        /// trip: "Extra Small" becomes XtraSmall and then "XS".
        /// </summary>
        public class SizeSEnumToSizeStringTypeConverter : ITypeConverter<LabelSizeTypeEnum, string>
        {
            public string Convert(LabelSizeTypeEnum source, string destination, ResolutionContext context)
            {
                switch (source)
                {
                    case LabelSizeTypeEnum.XtraSmall: return "XS";
                    case LabelSizeTypeEnum.Small: return "S";
                    case LabelSizeTypeEnum.Medium: return "M";
                    case LabelSizeTypeEnum.Large: return "L";
                    case LabelSizeTypeEnum.XtraLarge: return "XL";
                    case LabelSizeTypeEnum.XXtraLarge: return "XXL";
                    case LabelSizeTypeEnum.XXXtraLarge: return "XXXL";
                    case LabelSizeTypeEnum.XXXXtraLarge: return "XXXXL";
                    case LabelSizeTypeEnum.XXXXXtraLarge: return "XXXXXL";
                    case LabelSizeTypeEnum.XXXXXXtraLarge: return "XXXXXXL";
                    
                    // XXXXXXXtraLarge and any other unlisted value give null. An unrecognised
                    // label read in through the other converter therefore comes back out as null,
                    // not as the text it started from.
                    default:
                        return null;
                }


            }
        }



        #endregion
    }
}
