/*
 * Holds the conversion helpers for the AutoMapper service profile. One helper turns relation-type
 * text into a two-value relation enum without regard to case. Two type converters map size labels
 * between strings and LabelSizeTypeEnum. The string-to-enum converter accepts both short codes and
 * spelled-out names, while the reverse converter writes only short codes, so a round trip turns
 * "Extra Large" into "XL". Unrecognized strings become CUSTOM, and CUSTOM maps back to null.
 */
using AutoMapper;
using obbetix.promostandards.api.domain.Inventory;
using System;
using ProductData = obbetix.promostandards.api.domain.ProductData;

namespace obbetix.promostandards.wcf.api.Map
{
    public partial class ServiceProfile : Profile
    {
        /// <summary>
        /// Any text other than "required", in any casing and including an empty string, yields
        /// Recommended, so the result is never anything but these two values; a null argument
        /// throws on ToLower.
        /// </summary>
        ProductData.RelationTypeEnum ConvertToRelation(string relationType)
        {
            if (relationType.ToLower() == "required")
                return ProductData.RelationTypeEnum.Required;
            return ProductData.RelationTypeEnum.Recommended;
        }
        public class SizeStringToSizeEnumTypeConverter : ITypeConverter<string, LabelSizeTypeEnum>
        {
            public LabelSizeTypeEnum Convert(string source, LabelSizeTypeEnum destination, ResolutionContext context)
            {
                // CUSTOM is the fallback kept when no case matches, for example "2XL", "XS " with
                // a trailing space, or an empty string.
                LabelSizeTypeEnum returnType = LabelSizeTypeEnum.CUSTOM;
                // Upper-casing first makes matching case-insensitive, so "medium", "Medium" and
                // "m" all reach the MEDIUM or M case; a null source throws here.
                switch (source.ToUpper())
                {
                    case "XS":
                    case "EXTRA SMALL":
                        returnType = LabelSizeTypeEnum.XS;
                        break;
                    case "SMALL":
                    case "S":
                        returnType = LabelSizeTypeEnum.S;
                        break;
                    case "MEDIUM":
                    case "M":
                        returnType = LabelSizeTypeEnum.M;
                        break;
                    case "LARGE":
                    case "L":
                        returnType = LabelSizeTypeEnum.L;
                        break;
                    case "XL":
                    case "EXTRA LARGE":
                        returnType = LabelSizeTypeEnum.XL;
                        break;
                    // Only the repeated-X spellings map to the N-prefixed sizes; a digit form such
                    // as "3XL" has no case and ends as CUSTOM.
                    case "XXL":
                        returnType = LabelSizeTypeEnum.N2XL;
                        break;
                    case "XXXL":
                        returnType = LabelSizeTypeEnum.N3XL;
                        break;
                    case "XXXXL":
                        returnType = LabelSizeTypeEnum.N4XL;
                        break;
                    case "XXXXXL":
                        returnType = LabelSizeTypeEnum.N5XL;
                        break;
                    case "XXXXXXL":
                        returnType = LabelSizeTypeEnum.N6XL;
                        break;
                }
                return returnType;
            }
        } 
        public class SizeEnumToSizeStringTypeConverter : ITypeConverter<LabelSizeTypeEnum, string>
        {
            public string Convert(LabelSizeTypeEnum source, string destination, ResolutionContext context)
            {
                // Null stays the result for CUSTOM and for any enum value without a case below, so
                // callers must allow a null size string.
                string returnString = null;
                switch (source)
                {
                    case LabelSizeTypeEnum.XS:
                        returnString = "XS";
                        break;
                    case LabelSizeTypeEnum.S:
                        returnString = "S";
                        break;
                    case LabelSizeTypeEnum.M:
                        returnString = "M";
                        break;
                    case LabelSizeTypeEnum.L:
                        returnString = "L";
                        break;
                    case LabelSizeTypeEnum.XL:
                        returnString = "XL";
                        break;
                    // Writes the repeated-X form, which the opposite converter parses back, so
                    // N2XL round-trips through "XXL" unchanged.
                    case LabelSizeTypeEnum.N2XL:
                        returnString = "XXL";
                        break;
                    case LabelSizeTypeEnum.N3XL:
                        returnString = "XXXL";
                        break;
                    case LabelSizeTypeEnum.N4XL:
                        returnString = "XXXXL";
                        break;
                    case LabelSizeTypeEnum.N5XL:
                        returnString = "XXXXXL";
                        break;
                    case LabelSizeTypeEnum.N6XL:
                        returnString = "XXXXXXL";
                        break;
                }
                return returnString;
            }
        }

    }
}
