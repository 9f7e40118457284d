using AutoMapper;
using obbetix.promostandards.api.domain.ProductData;
using System;
using System.Linq;
using Inventory = obbetix.promostandards.api.domain.Inventory;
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
        private RelationTypeEnum ConvertToRelation(string relationType)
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
        /// is upper-cased first, so "medium", "Medium" and "M" all give M. A null source
        /// throws before any case is tried.
        /// </summary>
        public class SizeStringToSizeEnumTypeConverter : ITypeConverter<string, Inventory.LabelSizeTypeEnum>
        {
            public Inventory.LabelSizeTypeEnum Convert(string source, Inventory.LabelSizeTypeEnum destination, ResolutionContext context)
            {
                switch (source.ToUpper())
                {
                    case "XS":
                    case "EXTRA SMALL":
                        return Inventory.LabelSizeTypeEnum.XS;
                    case "SMALL":
                    case "S":
                        return Inventory.LabelSizeTypeEnum.S;
                    case "MEDIUM":
                    case "M":
                        return Inventory.LabelSizeTypeEnum.M;
                    case "LARGE":
                    case "L":
                        return Inventory.LabelSizeTypeEnum.L;
                    case "XL":
                    case "EXTRA LARGE":
                        return Inventory.LabelSizeTypeEnum.XL;
                    case "XXL":
                        return Inventory.LabelSizeTypeEnum.N2XL;
                    case "XXXL":
                        return Inventory.LabelSizeTypeEnum.N3XL;
                    case "XXXXL":
                        return Inventory.LabelSizeTypeEnum.N4XL;
                    case "XXXXXL":
                        return Inventory.LabelSizeTypeEnum.N5XL;
                    case "XXXXXXL":
                        return Inventory.LabelSizeTypeEnum.N6XL;

                    // Any label not listed above, including "" and "2XL", falls through to
                    // CUSTOM.
                    default:
                        return Inventory.LabelSizeTypeEnum.CUSTOM;
                }
                

            }
        }

        /// <summary>
        /// Maps size codes back to the short label form, so a long label does not survive a round
        /// trip: "Extra Small" becomes XS and then "XS".
        /// </summary>
        public class SizeEnumToSizeStringTypeConverter : ITypeConverter<Inventory.LabelSizeTypeEnum, string>
        {
            public string Convert(Inventory.LabelSizeTypeEnum source, string destination, ResolutionContext context)
            {
                switch (source)
                {
                    case Inventory.LabelSizeTypeEnum.XS: return "XS";
                    case Inventory.LabelSizeTypeEnum.S: return "S";
                    case Inventory.LabelSizeTypeEnum.M: return "M";
                    case Inventory.LabelSizeTypeEnum.L: return "L";
                    case Inventory.LabelSizeTypeEnum.XL: return "XL";
                    case Inventory.LabelSizeTypeEnum.N2XL: return "XXL";
                    case Inventory.LabelSizeTypeEnum.N3XL: return "XXXL";
                    case Inventory.LabelSizeTypeEnum.N4XL: return "XXXXL";
                    case Inventory.LabelSizeTypeEnum.N5XL: return "XXXXXL";
                    case Inventory.LabelSizeTypeEnum.N6XL: return "XXXXXXL";
                    
                    // CUSTOM and any other unlisted value give null. An unrecognised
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
