/*
 * Serves product-data requests. Every public method first validates credentials for the
 * ProductData service outside its try block, so credential exceptions pass through unwrapped, and
 * then queries the data service. GetProduct maps the entity with AutoMapper, then rebuilds parts,
 * colors, decorations and categories with the private builders below, and price tiers too when the
 * entity has a price list. Each rebuilt array overwrites whatever the mapper set for it. Inside
 * the try blocks a GeneralException is rethrown as is to keep its code, and any other exception
 * becomes code 999 with the original message.
 */
using AutoMapper;
using obbetix.promostandards.api.domain.ProductData;
using obbetix.promostandards.business.Exceptions;
using obbetix.promostandards.business.Helpers;
using obbetix.promostandards.data.domain.Entities.ProductData;
using obbetix.promostandards.data.domain.Entities.PurchaseOrder;
using obbetix.promostandards.data.domain.Entities.Security;
using obbetix.promostandards.interfaces.Data;
using obbetix.promostandards.interfaces.Infrastructure;
using obbetix.promostandards.interfaces.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace obbetix.promostandards.business.Services
{
    public class ProductDatasService : IProductDatasService
    {
        private readonly IConfigSettings configSettings;
        private readonly IMapper mapper;
        private readonly IAWSCredentialDataService credentialsDataService;
        private readonly IProductDataDataService productDataDataService;

        public ProductDatasService(IAWSCredentialDataService _credentialsDataService,
            IProductDataDataService _productDataDataService,
            IConfigSettings _configSettings,
            IMapper _mapper)
        {
            credentialsDataService = _credentialsDataService;
            productDataDataService = _productDataDataService;
            configSettings = _configSettings;
            mapper = _mapper;
        }
        public async Task<ProductDataItem> GetProduct(Credentials credentials,  string itemCode, string part)
        {
            var credentialHelper = new AWSCredentialHelper(credentialsDataService);
            // The returned vendor id is discarded; the call matters only for the exceptions it
            // throws.
            credentialHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.ProductData);

            ProductDataItem wsApi;
            try
            {
                // This runs inside the try, so a null itemCode throws NullReferenceException and
                // surfaces as code 999.
                itemCode = NormalizeProductCode(itemCode, configSettings);
                var product = await productDataDataService.GetProductAsync(itemCode, part);
                if (product == null)
                {
                    throw new GeneralException(130, "Product Id not found");
                }
                wsApi = mapper.Map<ProductDataItem>(product);
                // wsApi is dereferenced here without a null check, so a mapper returning null ends
                // up as code 999 rather than reaching the 130 check below.
                //Set part
                wsApi.ProductPartArray = SetProductPart(product.ProductParts, product.ApparelStyle, product.LabelSize);

                if (wsApi != null && wsApi.ProductPartArray != null)
                {
                    // Runs after SetProductPart and replaces each part's colors with one Color per
                    // source row sharing its PartId, in source order. For example, rows P1/Red and
                    // P1/Blue give every P1 entry the ColorArray [Red, Blue] and the PrimaryColor
                    // Red, where SetProductPart had set only that row's own color.
                    foreach (var productPart in wsApi.ProductPartArray)
                    {
                        var colors = product.ProductParts
                            .Where(e => e.PartId == productPart.PartId)
                            .Select(e => new obbetix.promostandards.api.domain.ProductData.Color { ColorName = e.ColorName, Hex = e.Hex })
                            .ToArray();

                        var color = colors != null && colors.Length != 0 ? colors[0] : null;

                        if (color != null)
                            productPart.PrimaryColor = new obbetix.promostandards.api.domain.ProductData.BaseProducts.PrimaryColor { Color = color };
                        else
                            productPart.PrimaryColor = null;

                        productPart.ColorArray = colors;
                    }
                }
                wsApi.Export = false;
                //Set location decoration
                wsApi.LocationDecorationArray = SetLocationDecoration(product.Decorations, product.Locations);
                //Set category and subcategory
                wsApi.ProductCategoryArray = SetCategorySubCategory(product.Category, product.SubCategory);
                //Set prices
                if (product.ProductDataPrices !=  null)
                {
                    // Without a price list, the value the mapper put in ProductPriceGroupArray is
                    // left unchanged.
                    wsApi.ProductPriceGroupArray = SetProductPrice(product.ProductDataPrices);
                }
            }
            catch (GeneralException)
            {
                // Rethrown unchanged so the 130 raised above keeps its code instead of being
                // turned into 999 by the next catch.
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }

            if (wsApi == null)
            {
                throw new GeneralException(130, "Product Id not found");
            }
            return wsApi;
        }

        
        public async Task<IEnumerable<ProductPartItem>> GetProductDateModified(Credentials credentials, DateTime? changedTimeStamp)
        {
            var credentialHelper = new AWSCredentialHelper(credentialsDataService);
            credentialHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.ProductData);

            // A missing timestamp returns null without querying, but only after the credential
            // check has passed.
            if (!changedTimeStamp.HasValue)
            {
                return null;
            }
            try
            {                
                var products = await productDataDataService.GetProductDateModifiedAsync(changedTimeStamp.Value);
                if (products == null)
                {
                    // Only a null result is an error here; an empty collection is returned as is.
                    throw new GeneralException(999, "General Error – Contact the System Service Provider");
                }
                return products;
            }
            catch (GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }
        }

        public async Task<IEnumerable<ProductPartItem>> GetProductCloseOut(Credentials credentials)
        {
            var credentialHelper = new AWSCredentialHelper(credentialsDataService);
            credentialHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.ProductData);

            try
            {
                var products = await productDataDataService.GetProductCloseOutAsync();
                if (products == null)
                {
                    // As with the date query, a null result reports 999 while an empty collection
                    // is returned normally.
                    throw new GeneralException(999, "General Error – Contact the System Service Provider");
                }
                return products;
            }
            catch (GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }
        }

        public async Task<IEnumerable<ProductPartItem>> GetProductSellable(Credentials credentials, string productId, string partId, bool isSellable)
        {
            var credentialHelper = new AWSCredentialHelper(credentialsDataService);
            credentialHelper.ValidateCredentials(credentials, PromoStandardServiceEnum.ProductData);

            try
            {
                var products = await productDataDataService.GetProductSellableAsync(productId, partId, isSellable);
                if (products == null)
                {
                    // Unlike the other list queries, a null result here reports 130, the
                    // product-not-found code.
                    throw new GeneralException(130, "Product Id not found");
                }
                return products;
            }
            catch (GeneralException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GeneralException(999, ex.Message);
            }
        }

        private string NormalizeProductCode(string productId, IConfigSettings configSettings)
        {
            // The check ignores case, so "a123" stays as is while "123" becomes "A123".
            if (!productId.ToUpper().StartsWith("A"))
            {
                productId = "A" + productId;
            }
            return productId;
        }

        private LocationDecoration[] SetLocationDecoration(List<string> decorations, List<string> locations)
        {
            List<LocationDecoration> locationDecorations = new List<LocationDecoration>();

            // Builds the cross product location by location: locations [Front, Back] with three
            // decorations give six entries, Front with each decoration first. An empty list on
            // either side gives an empty array, while a null list throws and GetProduct reports it
            // as 999.
            foreach (var location in locations)
            {
                foreach( var decoration in decorations)
                {
                    locationDecorations.Add(
                        new LocationDecoration()
                        {
                            DecorationName = decoration,
                            LocationName = location,
                            LocationDecorationComboDefault = false,
                            MaxImprintColors = 0,
                            PriceIncludes = false
                        }
                    );
                }
            }
            return locationDecorations.ToArray();
        }

        private ProductCategory[] SetCategorySubCategory(string category, string subcategory)
        {
            // Always a single-element array, even when the category or subcategory is null.
            List<ProductCategory> productCategories = new List<ProductCategory>
            {
                new ProductCategory { Category = category, SubCategory = subcategory }
            };
            return productCategories.ToArray();
        }

        private ProductPart[] SetProductPart(List<PartProductData> parts, string style, string size)
        {
            List<ProductPart> productParts = new List<ProductPart>();

            // Surrounding spaces are trimmed, so " Medium" matches "medium" in ConvertToSizeEnum.
            string[] sizesAll = size?.Split(',').Select(s => s.Trim()).ToArray() ?? new string[0];

            // A null, empty or whitespace-only size list takes the unsized branch. Otherwise every
            // size is paired with every part, sizes outermost, so sizes "S, M" and parts P1, P2
            // give S/P1, S/P2, M/P1, M/P2, repeating each PartId once per size.
            if (!string.IsNullOrWhiteSpace(size) && sizesAll.Length > 0)
            {
                foreach (var item in sizesAll)
                {
                    foreach (var part in parts)
                    {
                        productParts.Add(new ProductPart
                        {
                            PartId = part.PartId,
                            Description = part.Description,
                            ColorArray = SetColor(part.ColorName, part.Hex),
                            PrimaryMaterial = part.PrimaryMaterial,
                            IsCaution = part.IsCaution,
                            IsRushService = part.IsRushService,
                            IsOnDemand = part.IsOnDemand,
                            IsHazmat = part.IsHazmat,
                            IsCloseout = part.IsCloseout,
                            ApparelSize = SetApparelSize(style, item),
                            ProductPackagingArray = null,
                            ShippingPackageArray = null,
                            PrimaryColor = GetPrimaryColor(part.Hex, part.ColorName)
                        });
                    }
                }
            }
            else
            {
                foreach (var part in parts)
                {
                    productParts.Add(new ProductPart
                    {
                        ApparelSize = null,
                        PartId = part.PartId,
                        Description = part.Description,
                        ColorArray = SetColor(part.ColorName, part.Hex),
                        PrimaryMaterial = part.PrimaryMaterial,
                        IsCaution = part.IsCaution,
                        IsRushService = part.IsRushService,
                        IsOnDemand = part.IsOnDemand,
                        IsHazmat = part.IsHazmat,
                        IsCloseout = part.IsCloseout,
                        ProductPackagingArray = null,
                        ShippingPackageArray = null,
                        PrimaryColor = GetPrimaryColor(part.Hex, part.ColorName)
                    });
                }
            }

            return productParts.ToArray();
        }

        private obbetix.promostandards.api.domain.ProductData.BaseProducts.PrimaryColor GetPrimaryColor(string hex, string colorName)
        {
            // Built from the part's own row; GetProduct later replaces it with the first color
            // collected for the PartId.
            return new obbetix.promostandards.api.domain.ProductData.BaseProducts.PrimaryColor
            {
                Color = new Color
                {
                    Hex = hex,
                    ColorName = colorName
                }
            };
        }
        private ProductPriceGroup[] SetProductPrice(List<ProductDataPriceItem> prices)
        {
            // Groups by GroupName, then by Part within each group, both in first-seen order. Each
            // (group, part) pair yields one ProductPriceGroup whose Description holds the part
            // value.
            var groupNames = prices.Select(e => e.GroupName).Distinct();
                
            List<ProductPriceGroup> priceGroups = new List<ProductPriceGroup>();
            foreach (var priceGroup in groupNames)
            {
                var priceGroupsParts = prices.Where(e => e.GroupName == priceGroup).Select(e => e.Part).Distinct();

                foreach (var part in priceGroupsParts)
                {
                    // Currency comes from the first matching row in source order, not the sorted
                    // list. If rows of one pair differ in currency, only that first one is used.
                    var currency = prices.Where(e => e.GroupName == priceGroup && e.Part == part).Select(e => e.Currency).FirstOrDefault();
                    // GetPricesArray depends on this ascending QtyMin order to derive each tier's
                    // upper bound from the next row.
                    var partPrice = prices.Where(e => e.GroupName == priceGroup && e.Part == part).OrderBy(e => e.QtyMin).ToList();

                    priceGroups.Add(new ProductPriceGroup
                    {
                        Currency = currency,
                        Description = part,
                        GroupName = priceGroup,
                        ProductPriceArray = GetPricesArray(partPrice)
                    });
                }
            }

            return priceGroups.ToArray();
        }

        private ProductPrice[] GetPricesArray(List<ProductDataPriceItem> partPrices)
        {
            List<ProductPrice> productPrice = new List<ProductPrice>();
            // Each tier ends one below the next tier's minimum, and the last ends at 100000. For
            // example, QtyMin values 1, 50 and 250 give maxima 49, 249 and 100000.
            for (int i = 0; i < partPrices.Count; i++)
            {
                productPrice.Add(new ProductPrice
                {
                    DiscountCode = "T",
                    Price = partPrices[i].Price,
                    QuantityMin = partPrices[i].QtyMin,
                    QuantityMax = i == partPrices.Count - 1 ? 100000 : partPrices[i + 1].QtyMin - 1
                });
            }
            return productPrice.ToArray();
        }

        private Color[] SetColor(string colorName, string hex)
        {
            return new Color[]
            {
                new Color() { ColorName = colorName, Hex = hex }
            };
        }
        private ApparelSize SetApparelSize(string style, string size)
        {
            return new ApparelSize
            {
                ApparelStyle = ConvertToStyleEnum(style),
                LabelSize = ConvertToSizeEnum(size)
            };
        }

        private ApparelStyleEnum ConvertToStyleEnum(string style)
        {
            // The match ignores case, and every value other than unisex maps to Womens. A null
            // style throws here, which can only happen for products that have sizes.
            if (style.ToLower() == "unisex")
                return ApparelStyleEnum.Unisex;
            else
                return ApparelStyleEnum.Womens;
        }

        private LabelSizeTypeEnum ConvertToSizeEnum(string size)
        {
            // Matched after lower-casing the trimmed entry, so "XXL" and "Extra Large" match.
            // Abbreviations such as "xl", or the empty entry produced by "S,,M", fall through to
            // ADULT.
            switch (size.ToLower())
            {
                case "small":
                    return LabelSizeTypeEnum.SMALL;
                case "medium":
                    return LabelSizeTypeEnum.MEDIUM;
                case "large":
                    return LabelSizeTypeEnum.LARGE;
                case "extra large":
                    return LabelSizeTypeEnum.XLARGE;
                case "xxl":
                    return LabelSizeTypeEnum.XXL;
                case "xxxl":
                    return LabelSizeTypeEnum.XXXL;
                case "xxxxl":
                    return LabelSizeTypeEnum.XXXXL;
                case "xxxxxl":
                    return LabelSizeTypeEnum.XXXXXL;
                default:
                    return LabelSizeTypeEnum.ADULT;
            }
        }
    }
}
