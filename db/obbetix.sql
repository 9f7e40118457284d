-- obbetix: the purchase order database behind ObbetixMysqlConnection (MariaDB 10.11).
-- Used by PurchaseOrderDataService: PS_GetSupportedOrderTypes, PS_CreateOrder, PS_GetPSProductData.
-- Load with: mysql -uroot < db/obbetix.sql

DROP DATABASE IF EXISTS obbetix;
CREATE DATABASE obbetix CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE obbetix;

-- Order types offered to partners (getSupportedOrderTypes).
CREATE TABLE order_types (
    TypeId   INT          NOT NULL PRIMARY KEY,
    TypeName VARCHAR(50)  NOT NULL,
    Active   TINYINT(1)   NOT NULL DEFAULT 1
);

-- One row per order; OrderNo is the new order's number that PS_CreateOrder returns.
-- A column per OrderHeader member; the two contacts are kept as their JSON objects.
CREATE TABLE order_header (
    OrderNo              INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    OrderId              VARCHAR(64)   NULL,
    OrderNumber          VARCHAR(64)   NOT NULL,
    OrderType            VARCHAR(50)   NULL,
    OrderDate            VARCHAR(50)   NULL,
    OriginalDeliveryDate VARCHAR(50)   NULL,
    InHandDate           VARCHAR(50)   NULL,
    Rush                 TINYINT(1)    NOT NULL DEFAULT 0,
    BillingContact       LONGTEXT      NULL,
    ShippingContact      LONGTEXT      NULL,
    OrderAmount          DOUBLE        NOT NULL DEFAULT 0,
    ShippingAmount       DOUBLE        NOT NULL DEFAULT 0,
    TaxAmount            DOUBLE        NOT NULL DEFAULT 0,
    BPCustomer           VARCHAR(64)   NULL,
    PartnerID            VARCHAR(20)   NULL,
    BlindShip            TINYINT(1)    NOT NULL DEFAULT 0,
    ShpThirdPartyAccount VARCHAR(64)   NULL,
    Carrier              VARCHAR(64)   NULL,
    ServiceType          VARCHAR(64)   NULL,
    Created_At           DATETIME      NULL
);

-- One row per order line; a column per OrderDetails member, SetupCharge as its JSON array.
CREATE TABLE order_details (
    OrderDetailId        INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    OrderNo              INT           NOT NULL,
    Line                 VARCHAR(10)   NULL,
    OrderItemID          VARCHAR(64)   NULL,
    SellerSku            VARCHAR(64)   NOT NULL,
    ItemQuantity         VARCHAR(20)   NULL,
    ItemPrice            VARCHAR(20)   NULL,
    ItemTax              VARCHAR(20)   NULL,
    ItemColor            VARCHAR(50)   NULL,
    ItemSize             VARCHAR(50)   NULL,
    InHandDate           VARCHAR(50)   NULL,
    OriginalDeliveryDate VARCHAR(50)   NULL,
    DesignID             VARCHAR(64)   NULL,
    CustomDesign         TINYINT(1)    NOT NULL DEFAULT 0,
    DesignInformation    LONGTEXT      NULL,
    SetupCharge          LONGTEXT      NULL,
    CONSTRAINT fk_order_details_header FOREIGN KEY (OrderNo) REFERENCES order_header (OrderNo)
);

-- Product data for a part and decoration, read while converting a decorated PO line.
-- Column names are the DesignProductData members.
CREATE TABLE design_product_data (
    PartId           VARCHAR(64)   NOT NULL,
    DecorationName   VARCHAR(64)   NOT NULL,
    ProductId        VARCHAR(64)   NOT NULL,
    ProductName      VARCHAR(100)  NULL,
    PartColor        VARCHAR(50)   NULL,
    PrintMethod      VARCHAR(50)   NULL,
    MaxImprintWidth  DECIMAL(10,2) NOT NULL DEFAULT 0,
    MaxImprintHeight DECIMAL(10,2) NOT NULL DEFAULT 0,
    ImprintUom       VARCHAR(10)   NULL,
    MaxColors        INT           NOT NULL DEFAULT 0,
    PRIMARY KEY (PartId, DecorationName)
);

DELIMITER //

CREATE PROCEDURE PS_GetSupportedOrderTypes()
BEGIN
    SELECT TypeId, TypeName
      FROM order_types
     WHERE Active = 1
     ORDER BY TypeId;
END //

-- OrderHeader: {"OrderHeader": {...}}; OrderDetails: {"OrderDetails": [{...}, ...]}.
-- Result: the new OrderNo, or 0 on failure with the error text in ResultMessage.
CREATE PROCEDURE PS_CreateOrder(
    IN  OrderHeader   LONGTEXT,
    IN  OrderDetails  LONGTEXT,
    OUT Result        INT,
    OUT ResultMessage VARCHAR(255))
BEGIN
    DECLARE v_OrderNo INT;

    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        GET DIAGNOSTICS CONDITION 1 ResultMessage = MESSAGE_TEXT;
        ROLLBACK;
        SET Result = 0;
        SET ResultMessage = LEFT(CONCAT('Order not created: ', IFNULL(ResultMessage, 'unknown error')), 255);
    END;

    START TRANSACTION;

    INSERT INTO order_header (OrderId, OrderNumber, OrderType, OrderDate, OriginalDeliveryDate, InHandDate,
                              Rush, BillingContact, ShippingContact, OrderAmount, ShippingAmount, TaxAmount,
                              BPCustomer, PartnerID, BlindShip, ShpThirdPartyAccount, Carrier, ServiceType,
                              Created_At)
    SELECT JSON_VALUE(OrderHeader, '$.OrderHeader.OrderId'),
           JSON_VALUE(OrderHeader, '$.OrderHeader.OrderNumber'),
           JSON_VALUE(OrderHeader, '$.OrderHeader.OrderType'),
           JSON_VALUE(OrderHeader, '$.OrderHeader.OrderDate'),
           JSON_VALUE(OrderHeader, '$.OrderHeader.OriginalDeliveryDate'),
           JSON_VALUE(OrderHeader, '$.OrderHeader.InHandDate'),
           IFNULL(JSON_VALUE(OrderHeader, '$.OrderHeader.Rush'), 0),
           JSON_QUERY(OrderHeader, '$.OrderHeader.BillingContact'),
           JSON_QUERY(OrderHeader, '$.OrderHeader.ShippingContact'),
           IFNULL(JSON_VALUE(OrderHeader, '$.OrderHeader.OrderAmount'), 0),
           IFNULL(JSON_VALUE(OrderHeader, '$.OrderHeader.ShippingAmount'), 0),
           IFNULL(JSON_VALUE(OrderHeader, '$.OrderHeader.TaxAmount'), 0),
           JSON_VALUE(OrderHeader, '$.OrderHeader.BPCustomer'),
           JSON_VALUE(OrderHeader, '$.OrderHeader.PartnerID'),
           IFNULL(JSON_VALUE(OrderHeader, '$.OrderHeader.BlindShip'), 0),
           JSON_VALUE(OrderHeader, '$.OrderHeader.ShpThirdPartyAccount'),
           JSON_VALUE(OrderHeader, '$.OrderHeader.Carrier'),
           JSON_VALUE(OrderHeader, '$.OrderHeader.ServiceType'),
           CAST(LEFT(JSON_VALUE(OrderHeader, '$.OrderHeader.Created_At'), 19) AS DATETIME);

    SET v_OrderNo = LAST_INSERT_ID();

    INSERT INTO order_details (OrderNo, Line, OrderItemID, SellerSku, ItemQuantity, ItemPrice, ItemTax,
                               ItemColor, ItemSize, InHandDate, OriginalDeliveryDate, DesignID, CustomDesign,
                               DesignInformation, SetupCharge)
    SELECT v_OrderNo, d.Line, d.OrderItemID, d.SellerSku, d.ItemQuantity, d.ItemPrice, d.ItemTax,
           d.ItemColor, d.ItemSize, d.InHandDate, d.OriginalDeliveryDate, d.DesignID, IFNULL(d.CustomDesign, 0),
           d.DesignInformation,
           JSON_QUERY(OrderDetails, CONCAT('$.OrderDetails[', d.Idx - 1, '].SetupCharge'))
      FROM JSON_TABLE(OrderDetails, '$.OrderDetails[*]' COLUMNS (
               Idx                  FOR ORDINALITY,
               Line                 VARCHAR(10)  PATH '$.Line',
               OrderItemID          VARCHAR(64)  PATH '$.OrderItemID',
               SellerSku            VARCHAR(64)  PATH '$.SellerSku',
               ItemQuantity         VARCHAR(20)  PATH '$.ItemQuantity',
               ItemPrice            VARCHAR(20)  PATH '$.ItemPrice',
               ItemTax              VARCHAR(20)  PATH '$.ItemTax',
               ItemColor            VARCHAR(50)  PATH '$.ItemColor',
               ItemSize             VARCHAR(50)  PATH '$.ItemSize',
               InHandDate           VARCHAR(50)  PATH '$.InHandDate',
               OriginalDeliveryDate VARCHAR(50)  PATH '$.OriginalDeliveryDate',
               DesignID             VARCHAR(64)  PATH '$.DesignID',
               CustomDesign         BOOLEAN      PATH '$.CustomDesign',
               DesignInformation    LONGTEXT     PATH '$.DesignInformation')) AS d;

    COMMIT;

    SET Result = v_OrderNo;
    SET ResultMessage = CONCAT('Order ', v_OrderNo, ' created');
END //

CREATE PROCEDURE PS_GetPSProductData(
    IN p_PartId         VARCHAR(64),
    IN p_DecorationName VARCHAR(64))
BEGIN
    SELECT ProductId, PartId, ProductName, PartColor, DecorationName, PrintMethod,
           MaxImprintWidth, MaxImprintHeight, ImprintUom, MaxColors
      FROM design_product_data
     WHERE PartId = p_PartId
       AND DecorationName = p_DecorationName;
END //

DELIMITER ;

-- Sample data.
INSERT INTO order_types (TypeId, TypeName, Active) VALUES
(1, 'Blank',      1),
(2, 'Sample',     1),
(3, 'Simple',     1),
(4, 'Configured', 1);

-- Part ids as partners send them (with the "A" prefix, as in beldbpromo's product_part).
INSERT INTO design_product_data (PartId, DecorationName, ProductId, ProductName, PartColor, PrintMethod,
                                 MaxImprintWidth, MaxImprintHeight, ImprintUom, MaxColors) VALUES
('A1001-BLK', 'Screen Print', 'A1001', 'Classic Cotton Tee', 'Black', 'Screen Print', 10.00, 12.00, 'IN', 4),
('A1001-BLK', 'Embroidery',   'A1001', 'Classic Cotton Tee', 'Black', 'Embroidery',    4.00,  4.00, 'IN', 8),
('A1001-WHT', 'Screen Print', 'A1001', 'Classic Cotton Tee', 'White', 'Screen Print', 10.00, 12.00, 'IN', 4),
('A2002-WHT', 'Pad Print',    'A2002', 'Ceramic Mug 11oz',   'White', 'Pad Print',     3.00,  2.50, 'IN', 2);
