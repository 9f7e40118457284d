-- beldbpromo: product data, pricing/configuration and media (BeldbPromoMysqlConnection).
-- MariaDB 10.11. Re-runnable: mysql -uroot < db/beldbpromo.sql
-- Product codes are stored with the "A" prefix the business services add
-- (a partner's "1001" is stored as "A1001").

DROP DATABASE IF EXISTS beldbpromo;
CREATE DATABASE beldbpromo CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE beldbpromo;

-- ---------------------------------------------------------------- tables

CREATE TABLE product (
    ProductCode     VARCHAR(50)  NOT NULL PRIMARY KEY,
    ProductName     VARCHAR(200) NOT NULL,
    Description     TEXT         NULL,
    ProductBrand    VARCHAR(100) NULL,
    Export          BOOLEAN      NOT NULL DEFAULT 0,
    IsCaution       BOOLEAN      NULL,
    IsCloseout      BOOLEAN      NULL,
    Category        VARCHAR(100) NULL,
    SubCategory     VARCHAR(100) NULL,
    LastChangeDate  DATETIME     NULL,
    CreationDate    DATETIME     NULL,
    PrimaryImageURL VARCHAR(500) NULL,
    ImprintSize     VARCHAR(100) NULL,
    ApparelStyle    VARCHAR(50)  NULL,   -- NULL: not apparel
    LabelSize       VARCHAR(200) NULL,   -- comma-separated sizes
    Currency        VARCHAR(3)   NOT NULL DEFAULT 'USD',
    PriceType       VARCHAR(20)  NOT NULL DEFAULT 'List'
);

CREATE TABLE product_part (
    ProductCode          VARCHAR(50)  NOT NULL,
    PartId               VARCHAR(50)  NOT NULL,
    Description          VARCHAR(500) NOT NULL,
    ColorName            VARCHAR(100) NULL,
    Hex                  VARCHAR(7)   NULL,
    PrimaryMaterial      VARCHAR(100) NULL,
    IsRushService        BOOLEAN      NULL,
    IsCloseout           BOOLEAN      NOT NULL DEFAULT 0,
    IsCaution            BOOLEAN      NULL,
    IsOnDemand           BOOLEAN      NULL,
    IsHazmat             BOOLEAN      NULL,
    IsSellable           BOOLEAN      NOT NULL DEFAULT 1,
    LastChangeDate       DATETIME     NOT NULL,
    PartGroup            INT          NOT NULL DEFAULT 1,
    PartGroupRequired    BOOLEAN      NOT NULL DEFAULT 1,
    PartGroupDescription VARCHAR(100) NOT NULL DEFAULT 'Product',
    Ratio                INT          NOT NULL DEFAULT 1,
    PRIMARY KEY (ProductCode, PartId),
    FOREIGN KEY (ProductCode) REFERENCES product (ProductCode)
);

CREATE TABLE product_relation (
    ProductCode        VARCHAR(50) NOT NULL,
    RelationType       VARCHAR(50) NOT NULL,
    RelatedProductCode VARCHAR(50) NOT NULL,
    RelatedPartId      VARCHAR(50) NOT NULL,
    FOREIGN KEY (ProductCode) REFERENCES product (ProductCode)
);

-- Decoration locations of a product, with their decoration-colour options.
CREATE TABLE location (
    LocationId          INT          NOT NULL PRIMARY KEY,
    ProductCode         VARCHAR(50)  NOT NULL,
    LocationName        VARCHAR(100) NOT NULL,
    DecorationsIncluded INT          NOT NULL DEFAULT 0,
    DefaultLocation     BOOLEAN      NOT NULL DEFAULT 0,
    MaxDecoration       INT          NOT NULL DEFAULT 1,
    MinDecoration       INT          NOT NULL DEFAULT 0,
    PMSMatch            BOOLEAN      NOT NULL DEFAULT 0,
    FullColor           BOOLEAN      NOT NULL DEFAULT 0,
    FOREIGN KEY (ProductCode) REFERENCES product (ProductCode)
);

-- Decoration methods of a product.
CREATE TABLE decoration (
    DecorationId               INT          NOT NULL PRIMARY KEY,
    ProductCode                VARCHAR(50)  NOT NULL,
    DecorationName             VARCHAR(100) NOT NULL,
    DecorationGeometry         VARCHAR(50)  NOT NULL DEFAULT 'Other',
    DecorationUom              VARCHAR(20)  NOT NULL DEFAULT 'Inches',
    AllowSubForDefaultLocation BOOLEAN      NOT NULL DEFAULT 1,
    AllowSubForDefaultMethod   BOOLEAN      NOT NULL DEFAULT 1,
    DefaultDecoration          BOOLEAN      NOT NULL DEFAULT 0,
    FOREIGN KEY (ProductCode) REFERENCES product (ProductCode)
);

-- Imprint colours offered at a location.
CREATE TABLE decoration_color (
    ColorId    INT          NOT NULL PRIMARY KEY,
    LocationId INT          NOT NULL,
    ColorName  VARCHAR(100) NOT NULL,
    FOREIGN KEY (LocationId) REFERENCES location (LocationId)
);

CREATE TABLE fob_point (
    FobId         INT          NOT NULL PRIMARY KEY,
    FobPostalCode VARCHAR(20)  NOT NULL,
    FobCity       VARCHAR(100) NOT NULL,
    FobState      VARCHAR(50)  NOT NULL,
    FobCountry    VARCHAR(50)  NOT NULL,
    Currency      VARCHAR(3)   NOT NULL
);

CREATE TABLE product_fob (
    ProductCode VARCHAR(50) NOT NULL,
    FobId       INT         NOT NULL,
    PRIMARY KEY (ProductCode, FobId),
    FOREIGN KEY (ProductCode) REFERENCES product (ProductCode),
    FOREIGN KEY (FobId) REFERENCES fob_point (FobId)
);

CREATE TABLE charge (
    ChargeId          INT          NOT NULL PRIMARY KEY,
    ProductCode       VARCHAR(50)  NOT NULL,
    ChargeName        VARCHAR(100) NOT NULL,
    ChargeType        VARCHAR(20)  NOT NULL,   -- Setup, Run, Order
    ChargeDescription VARCHAR(500) NOT NULL,
    FOREIGN KEY (ProductCode) REFERENCES product (ProductCode)
);

-- Price breaks for getProduct (ProductPriceGroupArray).
CREATE TABLE product_price (
    ProductCode    VARCHAR(50)   NOT NULL,
    PartId         VARCHAR(50)   NOT NULL,
    GroupName      VARCHAR(100)  NOT NULL,
    QtyMin         INT           NOT NULL,
    Price          DECIMAL(12,4) NOT NULL,
    DecorationName VARCHAR(100)  NULL,
    Currency       VARCHAR(3)    NOT NULL,
    FOREIGN KEY (ProductCode, PartId) REFERENCES product_part (ProductCode, PartId)
);

-- Price breaks for getConfigurationAndPricing; one decoration per (ColorMode, PrintMethod).
CREATE TABLE config_price (
    ProductCode        VARCHAR(50) NOT NULL,
    PartId             VARCHAR(50) NOT NULL,
    ColorMode          VARCHAR(50) NOT NULL,
    PrintMethod        VARCHAR(50) NOT NULL,
    QtyMin             INT         NOT NULL,
    UnitPrice          DOUBLE      NOT NULL,
    PriceUom           VARCHAR(10) NOT NULL DEFAULT 'EA',
    PriceEffectiveDate DATE        NOT NULL,
    PriceExpiryDate    DATE        NOT NULL,
    FOREIGN KEY (ProductCode, PartId) REFERENCES product_part (ProductCode, PartId)
);

CREATE TABLE media (
    MediaId        INT          NOT NULL PRIMARY KEY,
    ProductCode    VARCHAR(50)  NOT NULL,
    PartId         VARCHAR(50)  NOT NULL,
    Url            VARCHAR(500) NOT NULL,
    MediaType      VARCHAR(20)  NOT NULL,   -- Image, Video, Audio, Document
    SinglePart     BOOLEAN      NOT NULL DEFAULT 1,
    DecorationName VARCHAR(100) NULL,
    LastChangeDate DATETIME     NOT NULL,
    FOREIGN KEY (ProductCode) REFERENCES product (ProductCode)
);

CREATE TABLE media_class_type (
    MediaId   INT          NOT NULL,
    ClassType INT          NOT NULL,
    ClassName VARCHAR(100) NOT NULL,
    PRIMARY KEY (MediaId, ClassType),
    FOREIGN KEY (MediaId) REFERENCES media (MediaId)
);

CREATE TABLE media_decoration (
    MediaId      INT NOT NULL,
    DecorationId INT NOT NULL,
    PRIMARY KEY (MediaId, DecorationId),
    FOREIGN KEY (MediaId) REFERENCES media (MediaId),
    FOREIGN KEY (DecorationId) REFERENCES decoration (DecorationId)
);

CREATE TABLE media_location (
    MediaId    INT NOT NULL,
    LocationId INT NOT NULL,
    PRIMARY KEY (MediaId, LocationId),
    FOREIGN KEY (MediaId) REFERENCES media (MediaId),
    FOREIGN KEY (LocationId) REFERENCES location (LocationId)
);

-- ---------------------------------------------------------------- procedures
-- Parameter names are the ones the data services pass (Dapper DynamicParameters);
-- the connector matches them by name. Column names are the Models' property names.
-- An empty or NULL filter parameter means "no filter".

DELIMITER //

-- ProductDataDataService.GetProductAsync. Eight result sets, always all of them:
-- ProductDetail, ProductLocation, ProductDecoration, ProductRelation, ProductPartDetail,
-- ProductApparel, FobPointData, ProductDataPrice. Unknown product: the first set is empty.
CREATE PROCEDURE PS_GetProduct(IN p_ItemCode VARCHAR(50), IN p_Part VARCHAR(50))
BEGIN
    SELECT ProductCode AS ProductId, ProductName, Description, ProductBrand, Export,
           IsCaution, IsCloseout, Category, SubCategory, LastChangeDate, CreationDate,
           PrimaryImageURL, ImprintSize
      FROM product WHERE ProductCode = p_ItemCode;

    SELECT LocationName FROM location WHERE ProductCode = p_ItemCode ORDER BY LocationId;

    SELECT DecorationName FROM decoration WHERE ProductCode = p_ItemCode ORDER BY DecorationId;

    SELECT RelationType, RelatedProductCode AS ProductId, RelatedPartId AS PartId
      FROM product_relation WHERE ProductCode = p_ItemCode;

    SELECT PartId, Description, ColorName, Hex, PrimaryMaterial, IsRushService, IsCloseout,
           IsCaution, IsOnDemand, IsHazmat
      FROM product_part
     WHERE ProductCode = p_ItemCode AND (IFNULL(p_Part, '') = '' OR PartId = p_Part)
     ORDER BY PartId;

    SELECT ApparelStyle, LabelSize
      FROM product WHERE ProductCode = p_ItemCode AND ApparelStyle IS NOT NULL;

    SELECT f.FobId, f.FobPostalCode, f.FobCity, f.FobState, f.FobCountry, f.Currency
      FROM fob_point f JOIN product_fob pf ON pf.FobId = f.FobId
     WHERE pf.ProductCode = p_ItemCode ORDER BY f.FobId;

    SELECT ProductCode AS Product, PartId AS Part, GroupName, QtyMin, Price, DecorationName, Currency
      FROM product_price
     WHERE ProductCode = p_ItemCode AND (IFNULL(p_Part, '') = '' OR PartId = p_Part)
     ORDER BY GroupName, PartId, QtyMin;
END //

-- ProductDataDataService.GetProductDateModifiedAsync: parts changed at or after the timestamp.
CREATE PROCEDURE PS_GetProductDateModified(IN p_ChangeTimeStamp DATETIME)
BEGIN
    SELECT pp.ProductCode AS ProductId, pp.PartId
      FROM product_part pp JOIN product p ON p.ProductCode = pp.ProductCode
     WHERE pp.LastChangeDate >= p_ChangeTimeStamp OR p.LastChangeDate >= p_ChangeTimeStamp
     ORDER BY pp.ProductCode, pp.PartId;
END //

-- ProductDataDataService.GetProductCloseOutAsync: closed-out parts.
CREATE PROCEDURE PS_GetProductCloseOut()
BEGIN
    SELECT ProductCode AS ProductId, PartId
      FROM product_part WHERE IsCloseout = 1
     ORDER BY ProductCode, PartId;
END //

-- ProductDataDataService.GetProductSellableAsync. The business service does not add the "A"
-- prefix here, so the code is matched as sent or with the prefix.
CREATE PROCEDURE PS_GetProductSellable(IN p_ItemCode VARCHAR(50), IN p_Part VARCHAR(50), IN isSellable BOOLEAN)
BEGIN
    -- The parameter name shadows the column inside the procedure, so the column is qualified.
    SELECT pp.ProductCode AS ProductId, pp.PartId
      FROM product_part pp
     WHERE pp.IsSellable = isSellable
       AND (IFNULL(p_ItemCode, '') = '' OR pp.ProductCode = p_ItemCode OR pp.ProductCode = CONCAT('A', p_ItemCode))
       AND (IFNULL(p_Part, '') = '' OR pp.PartId = p_Part)
     ORDER BY pp.ProductCode, pp.PartId;
END //

-- PricingAndConfigurationDataService.GetAvailableLocations: LocationItemData.
CREATE PROCEDURE PS_GetAvailableLocations(IN p_ItemCode VARCHAR(50))
BEGIN
    SELECT LocationId, LocationName
      FROM location WHERE ProductCode = p_ItemCode ORDER BY LocationId;
END //

-- PricingAndConfigurationDataService.GetDecorationColors. Three result sets:
-- DecorationColorItemData (empty when product/location unknown), ColorItemData, DecorationItemData.
CREATE PROCEDURE PS_GetDecorationColors(IN p_LocationId INT, IN p_ItemCode VARCHAR(50), IN p_DecorationId INT)
BEGIN
    SELECT ProductCode AS ProductId, CAST(LocationId AS CHAR) AS LocationId, PMSMatch, FullColor
      FROM location WHERE ProductCode = p_ItemCode AND LocationId = p_LocationId;

    SELECT c.ColorId, c.ColorName, l.ProductCode AS ProductId
      FROM decoration_color c JOIN location l ON l.LocationId = c.LocationId
     WHERE l.ProductCode = p_ItemCode AND l.LocationId = p_LocationId
     ORDER BY c.ColorId;

    SELECT DecorationId, DecorationName, ProductCode AS ProductId
      FROM decoration
     WHERE ProductCode = p_ItemCode AND (p_DecorationId IS NULL OR DecorationId = p_DecorationId)
     ORDER BY DecorationId;
END //

-- PricingAndConfigurationDataService.GetFobPoints. Two result sets: FobPointData,
-- FobPointProductData (the products shipped from those FOB points).
CREATE PROCEDURE PS_GetFobPoints(IN p_ItemCode VARCHAR(50))
BEGIN
    SELECT f.FobId, f.FobPostalCode, f.FobCity, f.FobState, f.FobCountry, f.Currency
      FROM fob_point f JOIN product_fob pf ON pf.FobId = f.FobId
     WHERE pf.ProductCode = p_ItemCode ORDER BY f.FobId;

    SELECT DISTINCT o.ProductCode AS ProductId
      FROM product_fob o JOIN product_fob pf ON pf.FobId = o.FobId
     WHERE pf.ProductCode = p_ItemCode ORDER BY o.ProductCode;
END //

-- PricingAndConfigurationDataService.GetAvailableCharges: AvailableChargeItemData.
CREATE PROCEDURE PS_GetAvailableCharges(IN p_ItemCode VARCHAR(50))
BEGIN
    SELECT ChargeId, ChargeName, ChargeType, ChargeDescription
      FROM charge WHERE ProductCode = p_ItemCode ORDER BY ChargeId;
END //

-- PricingAndConfigurationDataService.GetConfigurationAndPricing. Six result sets:
-- ConfigurationItemData, ConfigurationFobPointItemData, ConfigurationPartItemData,
-- ConfigurationLocationItemData, ConfigurationDecorationItemData, ConfigurationPartPriceItemData.
-- Unknown product or part: the header / part sets are empty. p_Id, p_ConfigurationType and
-- p_customer are accepted and not used.
CREATE PROCEDURE PS_GetConfigurationAndPricing(IN p_Id VARCHAR(50), IN p_ItemCode VARCHAR(50), IN p_PartId VARCHAR(50),
                                               IN p_ConfigurationType VARCHAR(50), IN p_customer VARCHAR(50))
BEGIN
    SELECT p.ProductCode AS ProductId, p.Currency,
           (SELECT f.FobPostalCode FROM fob_point f JOIN product_fob pf ON pf.FobId = f.FobId
             WHERE pf.ProductCode = p.ProductCode ORDER BY f.FobId LIMIT 1) AS FobPostalCode,
           p.PriceType
      FROM product p WHERE p.ProductCode = p_ItemCode;

    SELECT f.FobId, f.FobPostalCode
      FROM fob_point f JOIN product_fob pf ON pf.FobId = f.FobId
     WHERE pf.ProductCode = p_ItemCode ORDER BY f.FobId;

    SELECT PartId, Description AS PartDescription, PartGroup, PartGroupRequired, PartGroupDescription, Ratio
      FROM product_part
     WHERE ProductCode = p_ItemCode AND (IFNULL(p_PartId, '') = '' OR PartId = p_PartId)
     ORDER BY PartId;

    SELECT LocationId, LocationName, DecorationsIncluded, DefaultLocation, MaxDecoration, MinDecoration
      FROM location WHERE ProductCode = p_ItemCode ORDER BY LocationId;

    SELECT DecorationId, DecorationName, ProductCode AS ProductId, DecorationGeometry, DecorationUom,
           AllowSubForDefaultLocation, AllowSubForDefaultMethod, DefaultDecoration
      FROM decoration WHERE ProductCode = p_ItemCode ORDER BY DecorationId;

    SELECT ProductCode AS Product, PartId AS Part, ColorMode, QtyMin, UnitPrice, PrintMethod, PriceUom,
           PriceEffectiveDate, PriceExpiryDate
      FROM config_price
     WHERE ProductCode = p_ItemCode AND (IFNULL(p_PartId, '') = '' OR PartId = p_PartId)
     ORDER BY PartId, ColorMode, PrintMethod, QtyMin;
END //

-- MediaContentDataService.GetMediaContent. Five result sets: the product (empty when unknown),
-- the media items (MediaId + MediaContentItemData), then per item (MediaId + model columns)
-- MediaContentItemClassTypeData, MediaContentItemDecorationData, MediaContentItemLocationData.
CREATE PROCEDURE PS_GetMediaContent(IN p_MediaType VARCHAR(20), IN p_ItemCode VARCHAR(50), IN p_PartId VARCHAR(50),
                                    IN p_ClassType INT)
BEGIN
    CREATE TEMPORARY TABLE IF NOT EXISTS tmp_media (MediaId INT NOT NULL PRIMARY KEY);
    DELETE FROM tmp_media;
    INSERT INTO tmp_media
    SELECT m.MediaId
      FROM media m
     WHERE m.ProductCode = p_ItemCode
       AND (IFNULL(p_MediaType, '') = '' OR m.MediaType = p_MediaType)
       AND (IFNULL(p_PartId, '') = '' OR m.PartId = p_PartId)
       AND (p_ClassType IS NULL
            OR EXISTS (SELECT 1 FROM media_class_type c WHERE c.MediaId = m.MediaId AND c.ClassType = p_ClassType));

    SELECT ProductCode AS ProductId FROM product WHERE ProductCode = p_ItemCode;

    SELECT m.MediaId, m.ProductCode AS ProductId, m.PartId, m.Url, m.MediaType, m.SinglePart,
           m.DecorationName AS decorationName
      FROM media m JOIN tmp_media t ON t.MediaId = m.MediaId
     ORDER BY m.MediaId;

    SELECT c.MediaId, c.ClassType, c.ClassName
      FROM media_class_type c JOIN tmp_media t ON t.MediaId = c.MediaId
     ORDER BY c.MediaId, c.ClassType;

    SELECT md.MediaId, d.DecorationId, d.DecorationName
      FROM media_decoration md JOIN tmp_media t ON t.MediaId = md.MediaId
      JOIN decoration d ON d.DecorationId = md.DecorationId
     ORDER BY md.MediaId, d.DecorationId;

    SELECT ml.MediaId, l.LocationId, l.LocationName
      FROM media_location ml JOIN tmp_media t ON t.MediaId = ml.MediaId
      JOIN location l ON l.LocationId = ml.LocationId
     ORDER BY ml.MediaId, l.LocationId;

    DROP TEMPORARY TABLE tmp_media;
END //

-- MediaContentDataService.GetMediaDateModified: product/part pairs whose media changed at or
-- after the timestamp (all of them when it is NULL).
CREATE PROCEDURE PS_GetMediaDateModified(IN p_ChangeTimeStamp DATETIME)
BEGIN
    SELECT DISTINCT ProductCode AS ProductId, PartId
      FROM media
     WHERE p_ChangeTimeStamp IS NULL OR LastChangeDate >= p_ChangeTimeStamp
     ORDER BY ProductCode, PartId;
END //

DELIMITER ;

-- ---------------------------------------------------------------- sample data
-- Partner product ids 1001 (apparel, stored A1001) and 2002 (mug, stored A2002).

INSERT INTO product (ProductCode, ProductName, Description, ProductBrand, Export, IsCaution, IsCloseout,
                     Category, SubCategory, LastChangeDate, CreationDate, PrimaryImageURL, ImprintSize,
                     ApparelStyle, LabelSize, Currency, PriceType) VALUES
('A1001', 'Classic Cotton Tee', '100% cotton tee|^|Pre-shrunk', 'Beldb', 0, 0, 0,
 'Apparel', 'T-Shirts', '2024-03-15 10:00:00', '2022-01-10 09:00:00',
 'https://media.example.test/A1001/primary.jpg', '10 x 12 in', 'Unisex', 'Small,Medium,Large', 'USD', 'List'),
('A2002', 'Ceramic Mug 11oz', 'Glossy ceramic mug|^|Dishwasher safe', 'Beldb', 0, 0, 0,
 'Drinkware', 'Mugs', '2023-05-20 08:30:00', '2021-06-01 09:00:00',
 'https://media.example.test/A2002/primary.jpg', '3 x 2 in', NULL, NULL, 'USD', 'List');

INSERT INTO product_part (ProductCode, PartId, Description, ColorName, Hex, PrimaryMaterial, IsRushService,
                          IsCloseout, IsCaution, IsOnDemand, IsHazmat, IsSellable, LastChangeDate) VALUES
('A1001', 'A1001-BLK', 'Classic Cotton Tee - Black', 'Black', '#000000', 'Cotton', 1, 0, 0, 0, 0, 1, '2024-03-15 10:00:00'),
('A1001', 'A1001-WHT', 'Classic Cotton Tee - White', 'White', '#FFFFFF', 'Cotton', 1, 0, 0, 0, 0, 1, '2023-02-01 10:00:00'),
('A1001', 'A1001-RED', 'Classic Cotton Tee - Red',   'Red',   '#CC0000', 'Cotton', 0, 1, 0, 0, 0, 0, '2024-06-01 12:00:00'),
('A2002', 'A2002-WHT', 'Ceramic Mug 11oz - White',   'White', '#FFFFFF', 'Ceramic', 0, 0, 0, 0, 0, 1, '2023-05-20 08:30:00'),
('A2002', 'A2002-BLU', 'Ceramic Mug 11oz - Blue',    'Blue',  '#1F4E9A', 'Ceramic', 0, 0, 0, 0, 0, 1, '2023-05-20 08:30:00');

INSERT INTO product_relation (ProductCode, RelationType, RelatedProductCode, RelatedPartId) VALUES
('A1001', 'Companion', 'A2002', 'A2002-WHT'),
('A2002', 'Companion', 'A1001', 'A1001-BLK');

INSERT INTO location (LocationId, ProductCode, LocationName, DecorationsIncluded, DefaultLocation,
                      MaxDecoration, MinDecoration, PMSMatch, FullColor) VALUES
(1, 'A1001', 'Front',       1, 1, 1, 0, 1, 0),
(2, 'A1001', 'Back',        0, 0, 1, 0, 1, 0),
(3, 'A1001', 'Left Sleeve', 0, 0, 1, 0, 0, 0),
(4, 'A2002', 'Side 1',      1, 1, 1, 0, 1, 1),
(5, 'A2002', 'Side 2',      0, 0, 1, 0, 1, 1);

INSERT INTO decoration (DecorationId, ProductCode, DecorationName, DefaultDecoration) VALUES
(1, 'A1001', 'Screen Print', 1),
(2, 'A1001', 'Embroidery',   0),
(3, 'A2002', 'Pad Print',    1),
(4, 'A2002', 'Full Color',   0);

INSERT INTO decoration_color (ColorId, LocationId, ColorName) VALUES
(1, 1, 'Black'), (2, 1, 'White'), (3, 1, 'Red'),
(4, 2, 'Black'), (5, 2, 'White'),
(6, 4, 'Black'), (7, 4, 'Navy');

INSERT INTO fob_point (FobId, FobPostalCode, FobCity, FobState, FobCountry, Currency) VALUES
(1, '75001', 'Addison', 'TX', 'US', 'USD'),
(2, '90210', 'Beverly Hills', 'CA', 'US', 'USD'),
(3, 'M5V 2T6', 'Toronto', 'ON', 'CA', 'CAD');

INSERT INTO product_fob (ProductCode, FobId) VALUES
('A1001', 1), ('A1001', 2), ('A2002', 1), ('A2002', 3);

INSERT INTO charge (ChargeId, ProductCode, ChargeName, ChargeType, ChargeDescription) VALUES
(1, 'A1001', 'Screen Setup',     'Setup', 'Screen setup per colour per location'),
(2, 'A1001', 'Embroidery Run',   'Run',   'Embroidery run charge per piece'),
(3, 'A2002', 'Pad Print Setup',  'Setup', 'Pad print setup per colour'),
(4, 'A2002', 'Less Than Minimum','Order', 'Order below minimum quantity');

INSERT INTO product_price (ProductCode, PartId, GroupName, QtyMin, Price, DecorationName, Currency) VALUES
('A1001', 'A1001-BLK', 'Blank', 1,   8.5000, NULL, 'USD'),
('A1001', 'A1001-BLK', 'Blank', 50,  7.2500, NULL, 'USD'),
('A1001', 'A1001-BLK', 'Blank', 250, 6.5000, NULL, 'USD'),
('A1001', 'A1001-WHT', 'Blank', 1,   8.0000, NULL, 'USD'),
('A1001', 'A1001-WHT', 'Blank', 50,  6.9500, NULL, 'USD'),
('A1001', 'A1001-BLK', 'Decorated', 24, 11.5000, 'Screen Print', 'USD'),
('A1001', 'A1001-BLK', 'Decorated', 144, 9.7500, 'Screen Print', 'USD'),
('A2002', 'A2002-WHT', 'Blank', 1,   4.2500, NULL, 'USD'),
('A2002', 'A2002-WHT', 'Blank', 72,  3.5000, NULL, 'USD'),
('A2002', 'A2002-BLU', 'Blank', 1,   4.5000, NULL, 'USD'),
('A2002', 'A2002-BLU', 'Blank', 72,  3.7500, NULL, 'USD');

INSERT INTO config_price (ProductCode, PartId, ColorMode, PrintMethod, QtyMin, UnitPrice, PriceUom,
                          PriceEffectiveDate, PriceExpiryDate) VALUES
('A1001', 'A1001-BLK', 'Blank',   'Blank',        1,   8.50, 'EA', '2024-01-01', '2026-12-31'),
('A1001', 'A1001-BLK', 'Blank',   'Blank',        50,  7.25, 'EA', '2024-01-01', '2026-12-31'),
('A1001', 'A1001-BLK', '1 Color', 'Screen Print', 24,  11.50, 'EA', '2024-01-01', '2026-12-31'),
('A1001', 'A1001-BLK', '1 Color', 'Screen Print', 144, 9.75, 'EA', '2024-01-01', '2026-12-31'),
('A1001', 'A1001-WHT', 'Blank',   'Blank',        1,   8.00, 'EA', '2024-01-01', '2026-12-31'),
('A1001', 'A1001-WHT', 'Blank',   'Blank',        50,  6.95, 'EA', '2024-01-01', '2026-12-31'),
('A1001', 'A1001-WHT', '1 Color', 'Screen Print', 24,  11.00, 'EA', '2024-01-01', '2026-12-31'),
('A2002', 'A2002-WHT', 'Blank',   'Blank',        1,   4.25, 'EA', '2024-01-01', '2026-12-31'),
('A2002', 'A2002-WHT', 'Blank',   'Blank',        72,  3.50, 'EA', '2024-01-01', '2026-12-31'),
('A2002', 'A2002-WHT', '1 Color', 'Pad Print',    72,  5.10, 'EA', '2024-01-01', '2026-12-31'),
('A2002', 'A2002-BLU', 'Blank',   'Blank',        1,   4.50, 'EA', '2024-01-01', '2026-12-31'),
('A2002', 'A2002-BLU', 'Full Color', 'Full color', 72,  5.60, 'EA', '2024-01-01', '2026-12-31');

INSERT INTO media (MediaId, ProductCode, PartId, Url, MediaType, SinglePart, DecorationName, LastChangeDate) VALUES
(1, 'A1001', 'A1001-BLK', 'https://media.example.test/A1001/blk-front.jpg',     'Image',    0, NULL,           '2024-03-15 10:00:00'),
(2, 'A1001', 'A1001-BLK', 'https://media.example.test/A1001/blk-back.jpg',      'Image',    1, NULL,           '2023-02-01 10:00:00'),
(3, 'A1001', 'A1001-WHT', 'https://media.example.test/A1001/wht-front.jpg',     'Image',    1, NULL,           '2023-02-01 10:00:00'),
(4, 'A1001', 'A1001-BLK', 'https://media.example.test/A1001/blk-decorated.jpg', 'Image',    1, 'Screen Print', '2024-06-01 12:00:00'),
(5, 'A1001', 'A1001-BLK', 'https://media.example.test/A1001/spec-sheet.pdf',    'Document', 1, NULL,           '2022-01-10 09:00:00'),
(6, 'A2002', 'A2002-WHT', 'https://media.example.test/A2002/wht-side.jpg',      'Image',    1, NULL,           '2023-05-20 08:30:00');

INSERT INTO media_class_type (MediaId, ClassType, ClassName) VALUES
(1, 1006, 'Primary'), (1, 2001, 'Front'),
(2, 2002, 'Back'),
(3, 2001, 'Front'),
(4, 1007, 'Decorated'), (4, 2001, 'Front'),
(6, 1006, 'Primary');

INSERT INTO media_decoration (MediaId, DecorationId) VALUES
(4, 1), (4, 2);

INSERT INTO media_location (MediaId, LocationId) VALUES
(4, 1), (4, 2),
(6, 4);
