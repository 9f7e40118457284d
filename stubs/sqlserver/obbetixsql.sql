-- Stand-in for the SQL Server database behind ObbetixConnection: the MariaDB database `obbetixsql` that the TDS stand-in forwards each stored-procedure call to (procedure of the same name, parameters by name without '@').
-- Inventory, invoices, order status and shipment notification: tables, stored procedures and small sample data.
-- Re-runnable: mysql -uroot < stubs/sqlserver/obbetixsql.sql

DROP DATABASE IF EXISTS obbetixsql;
CREATE DATABASE obbetixsql CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE obbetixsql;

-- ---------------------------------------------------------------------------------------------
-- Inventory (InventoryDataService). Item codes are stored without the "A" prefix that the
-- business service strips from the partner's productId (partner sends A1001 -> 1001).
-- ---------------------------------------------------------------------------------------------
CREATE TABLE item_master (
    Product_Id    INT          NOT NULL,
    Item_Code     VARCHAR(50)  NOT NULL PRIMARY KEY,
    Item_Name     VARCHAR(200) NOT NULL,
    Item_New_Desc VARCHAR(1000) NULL,
    Updated_At    DATETIME     NOT NULL,
    Item_Weight   VARCHAR(20)  NULL
);

-- One row per part; ItemNmbr is the SKU, formed <item>-<colour>[-<size>] (the data service reads
-- the colour as the second '-' separated field of the SKU).
CREATE TABLE item_detail (
    Id         INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ItemNmbr   VARCHAR(50)   NOT NULL UNIQUE,
    Item_Code  VARCHAR(50)   NOT NULL,
    Item_Color VARCHAR(50)   NOT NULL,
    Size       VARCHAR(20)   NULL,
    QtyOnHand  DECIMAL(12,2) NOT NULL DEFAULT 0,
    KEY ix_item_detail_code (Item_Code)
);

-- ---------------------------------------------------------------------------------------------
-- Invoices (InvoiceDataService). InvoiceCustomer is the vendor id from the credential check.
-- A row with VoidDate set is a voided invoice: it is left out of PSGetInvoices and returned by
-- PSGetVoidedInvoices.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE invoice (
    InvoiceNumber         VARCHAR(50)  NOT NULL PRIMARY KEY,
    InvoiceCustomer       VARCHAR(64)  NOT NULL,
    InvoiceType           VARCHAR(20)  NOT NULL,   -- INVOICE or CREDITMEMO (names of the api InvoiceType enum)
    InvoiceDate           DATETIME     NOT NULL,
    AvailableTimeStamp    DATETIME     NOT NULL,   -- when the invoice became available to the partner
    PurchaseOrderNumber   VARCHAR(64)  NOT NULL,
    PaymentDueDate        DATETIME     NOT NULL,
    Currency              VARCHAR(3)   NOT NULL,
    SalesAmount           DOUBLE       NOT NULL,
    ShippingAmount        DOUBLE       NOT NULL,
    HandlingAmount        DOUBLE       NOT NULL,
    TaxAmount             DOUBLE       NOT NULL,
    InvoiceAmount         DOUBLE       NOT NULL,
    AdvancePaymentAmount  DOUBLE       NOT NULL,
    InvoiceAmountDue      DOUBLE       NOT NULL,
    Billing_attentionTo   VARCHAR(100) NULL,
    Billing_Address_1     VARCHAR(100) NULL,
    Billing_Address_2     VARCHAR(100) NULL,
    Billing_City          VARCHAR(50)  NULL,
    Billing_State         VARCHAR(50)  NULL,
    Billing_ZipCode       VARCHAR(20)  NULL,
    Billing_Country       VARCHAR(50)  NULL,
    Shipping_attentionTo  VARCHAR(100) NULL,
    Shipping_Address_1    VARCHAR(100) NULL,
    Shipping_Address_2    VARCHAR(100) NULL,
    Shipping_City         VARCHAR(50)  NULL,
    Shipping_State        VARCHAR(50)  NULL,
    Shipping_ZipCode      VARCHAR(20)  NULL,
    Shipping_Country      VARCHAR(50)  NULL,
    VoidDate              DATETIME     NULL,
    KEY ix_invoice_customer (InvoiceCustomer)
);

CREATE TABLE invoice_item (
    InvoiceNumber         VARCHAR(50)  NOT NULL,
    InvoiceLineItemNumber DOUBLE       NOT NULL,
    ProductId             VARCHAR(50)  NOT NULL,
    OrderedQuantity       DOUBLE       NOT NULL,
    InvoiceQuantity       DOUBLE       NOT NULL,
    QuantityUOM           VARCHAR(10)  NOT NULL,
    LineItemDescription   VARCHAR(200) NULL,
    UnitPrice             DOUBLE       NOT NULL,
    DiscountAmount        DOUBLE       NOT NULL,
    ExtendedPrice         DOUBLE       NOT NULL,
    PRIMARY KEY (InvoiceNumber, InvoiceLineItemNumber)
);

-- ---------------------------------------------------------------------------------------------
-- Orders: order status (OrderStatusDataService) and shipment notification
-- (OrderShipmentDataService). An order (OrderId) carries the partner's purchase order number and
-- has one or more factory (sales) orders.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE order_status_type (
    StatusID    INT          NOT NULL PRIMARY KEY,
    StatusName  VARCHAR(50)  NOT NULL,
    Description VARCHAR(200) NULL,
    Active      BOOLEAN      NOT NULL DEFAULT 1
);

CREATE TABLE order_master (
    OrderId             VARCHAR(50) NOT NULL PRIMARY KEY,
    PurchaseOrderNumber VARCHAR(64) NOT NULL,
    VendorId            VARCHAR(64) NOT NULL,
    ShipComplete        BOOLEAN     NOT NULL DEFAULT 0,
    KEY ix_order_master_po (PurchaseOrderNumber)
);

CREATE TABLE order_detail (
    FactoryOrderNumber VARCHAR(50) NOT NULL PRIMARY KEY,
    OrderId            VARCHAR(50) NOT NULL,
    ShipComplete       BOOLEAN     NOT NULL DEFAULT 0,
    KEY ix_order_detail_order (OrderId)
);

-- Status history of a factory order, one row per status change.
CREATE TABLE order_status_detail (
    Id                    INT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    FactoryOrderNumber    VARCHAR(50) NOT NULL,
    StatusId              INT         NOT NULL,
    ResponseRequired      BOOLEAN     NOT NULL DEFAULT 0,
    ValidTimeStamp        DATETIME    NOT NULL,
    EstimatedShippingDate DATETIME    NULL,
    EstimatedDeliveryDate DATETIME    NULL,
    KEY ix_order_status_detail_fo (FactoryOrderNumber)
);

-- One ship-from / ship-to pair of a factory order.
CREATE TABLE shipment_location (
    AddressID                  INT          NOT NULL PRIMARY KEY,
    FactoryOrderNumber         VARCHAR(50)  NOT NULL,
    ShipFromAddress_Address1   VARCHAR(100) NOT NULL,
    ShipFromAddress_city       VARCHAR(50)  NOT NULL,
    ShipFromAddress_region     VARCHAR(50)  NOT NULL,
    ShipFromAddress_postalcode VARCHAR(20)  NOT NULL,
    ShipToAddress_Address1     VARCHAR(100) NOT NULL,
    ShipToAddress_city         VARCHAR(50)  NOT NULL,
    ShipToAddress_region       VARCHAR(50)  NOT NULL,
    ShipToAddress_postalcode   VARCHAR(20)  NOT NULL,
    Complete                   BOOLEAN      NOT NULL DEFAULT 0,
    KEY ix_shipment_location_fo (FactoryOrderNumber)
);

-- One shipped box (package) sent to a shipment location.
CREATE TABLE shipment_box (
    BoxID              INT           NOT NULL PRIMARY KEY,
    AddressID          INT           NOT NULL,
    FactoryOrderNumber VARCHAR(50)   NOT NULL,
    TrackingNumber     VARCHAR(50)   NOT NULL,
    ShipmentDate       DATETIME      NOT NULL,
    Carrier            VARCHAR(50)   NOT NULL,
    ServiceName        VARCHAR(50)   NULL,
    CarrierRequest     VARCHAR(1000) NULL,
    BoxLength          DECIMAL(10,2) NOT NULL,
    BoxWidth           DECIMAL(10,2) NOT NULL,
    BoxHeight          DECIMAL(10,2) NOT NULL,
    BoxWeight          DECIMAL(10,2) NOT NULL,
    BoxQuantity        DECIMAL(10,2) NOT NULL,
    ShippingAccount    VARCHAR(50)   NULL,
    KEY ix_shipment_box_address (AddressID)
);

DELIMITER //

-- Three result sets: the item code (existence check), the item's sizes, the item's SKUs.
CREATE PROCEDURE PSGetItemCodeFilters(IN ItemCode VARCHAR(50))
BEGIN
    SELECT m.Item_Code
    FROM item_master m
    WHERE m.Item_Code = ItemCode;

    SELECT d.Size
    FROM item_detail d
    WHERE d.Item_Code = ItemCode AND d.Size IS NOT NULL AND d.Size <> ''
    GROUP BY d.Size
    ORDER BY MIN(d.Id);

    SELECT d.ItemNmbr
    FROM item_detail d
    WHERE d.Item_Code = ItemCode
    ORDER BY d.Id;
END //

-- Two result sets: the item master, then its parts, narrowed by the optional comma-joined lists
-- of colours, SKUs and sizes (NULL or empty: no filter).
CREATE PROCEDURE PSGetItemCodeINV(IN ItemCode VARCHAR(50), IN Color VARCHAR(4000), IN SKU VARCHAR(4000), IN Size VARCHAR(4000))
BEGIN
    SELECT m.Product_Id, m.Item_Code, m.Item_Name, m.Item_New_Desc, m.Updated_At, m.Item_Weight
    FROM item_master m
    WHERE m.Item_Code = ItemCode;

    SELECT d.Item_Code, d.Item_Color, d.ItemNmbr, d.Size, d.QtyOnHand
    FROM item_detail d
    WHERE d.Item_Code = ItemCode
      AND (Color IS NULL OR Color = '' OR FIND_IN_SET(d.Item_Color, Color) > 0)
      AND (SKU IS NULL OR SKU = '' OR FIND_IN_SET(d.ItemNmbr, SKU) > 0)
      AND (Size IS NULL OR Size = '' OR FIND_IN_SET(d.Size, Size) > 0)
    ORDER BY d.Id;
END //

-- queryType: 1 purchase order number, 2 invoice number (both in referenceNumber),
-- 3 invoices dated on the date of statusTimeStamp (requestedDate: PromoStandards Date Search),
-- 4 invoices available at or after statusTimeStamp (availableTimeStamp).
-- Two result sets: invoice headers, then the line items of those invoices.
CREATE PROCEDURE PSGetInvoices(IN customerId VARCHAR(64), IN queryType INT, IN referenceNumber VARCHAR(64), IN statusTimeStamp DATETIME)
BEGIN
    SELECT i.InvoiceNumber, i.InvoiceCustomer, i.InvoiceType, i.InvoiceDate, i.PurchaseOrderNumber,
           i.PaymentDueDate, i.Currency, i.SalesAmount, i.ShippingAmount, i.HandlingAmount, i.TaxAmount,
           i.InvoiceAmount, i.AdvancePaymentAmount, i.InvoiceAmountDue,
           i.Billing_attentionTo, i.Billing_Address_1, i.Billing_Address_2, i.Billing_City, i.Billing_State,
           i.Billing_ZipCode, i.Billing_Country,
           i.Shipping_attentionTo, i.Shipping_Address_1, i.Shipping_Address_2, i.Shipping_City, i.Shipping_State,
           i.Shipping_ZipCode, i.Shipping_Country
    FROM invoice i
    WHERE i.InvoiceCustomer = customerId AND i.VoidDate IS NULL
      AND ((queryType = 1 AND i.PurchaseOrderNumber = referenceNumber)
        OR (queryType = 2 AND i.InvoiceNumber = referenceNumber)
        OR (queryType = 3 AND DATE(i.InvoiceDate) = DATE(statusTimeStamp))
        OR (queryType = 4 AND i.AvailableTimeStamp >= statusTimeStamp))
    ORDER BY i.InvoiceDate, i.InvoiceNumber;

    SELECT it.InvoiceNumber, it.InvoiceLineItemNumber, it.ProductId, it.OrderedQuantity, it.InvoiceQuantity,
           it.QuantityUOM, it.LineItemDescription, it.UnitPrice, it.DiscountAmount, it.ExtendedPrice
    FROM invoice_item it
    JOIN invoice i ON i.InvoiceNumber = it.InvoiceNumber
    WHERE i.InvoiceCustomer = customerId AND i.VoidDate IS NULL
      AND ((queryType = 1 AND i.PurchaseOrderNumber = referenceNumber)
        OR (queryType = 2 AND i.InvoiceNumber = referenceNumber)
        OR (queryType = 3 AND DATE(i.InvoiceDate) = DATE(statusTimeStamp))
        OR (queryType = 4 AND i.AvailableTimeStamp >= statusTimeStamp))
    ORDER BY it.InvoiceNumber, it.InvoiceLineItemNumber;
END //

-- Same query types as PSGetInvoices, over voided invoices; 3 (voided on that date) and 4 compare the void date.
-- One result set: invoice number and void date.
CREATE PROCEDURE PSGetVoidedInvoices(IN customerId VARCHAR(64), IN queryType INT, IN referenceNumber VARCHAR(64), IN statusTimeStamp DATETIME)
BEGIN
    SELECT i.InvoiceNumber, i.VoidDate
    FROM invoice i
    WHERE i.InvoiceCustomer = customerId AND i.VoidDate IS NOT NULL
      AND ((queryType = 1 AND i.PurchaseOrderNumber = referenceNumber)
        OR (queryType = 2 AND i.InvoiceNumber = referenceNumber)
        OR (queryType = 3 AND DATE(i.VoidDate) = DATE(statusTimeStamp))
        OR (queryType = 4 AND i.VoidDate >= statusTimeStamp))
    ORDER BY i.VoidDate, i.InvoiceNumber;
END //

-- One result set: the active status types.
CREATE PROCEDURE PSGetOrderStatusTypes()
BEGIN
    SELECT t.StatusID, t.StatusName, t.Description, t.Active
    FROM order_status_type t
    WHERE t.Active = 1
    ORDER BY t.StatusID;
END //

-- queryType: 1 purchase order number, 2 sales (factory) order number (both in referenceNumber),
-- 3 factory orders with a status change at or after statusTimeStamp, 4 all open factory orders
-- (no Complete/Canceled status). One result set: every status row of the selected factory
-- orders, oldest first.
CREATE PROCEDURE PSGetOrderStatusDetails(IN customerId VARCHAR(64), IN queryType INT, IN referenceNumber VARCHAR(64), IN statusTimeStamp DATETIME)
BEGIN
    SELECT m.PurchaseOrderNumber, d.FactoryOrderNumber, m.OrderId, s.StatusId, t.StatusName,
           s.ResponseRequired, s.ValidTimeStamp, s.EstimatedShippingDate, s.EstimatedDeliveryDate
    FROM order_master m
    JOIN order_detail d ON d.OrderId = m.OrderId
    JOIN order_status_detail s ON s.FactoryOrderNumber = d.FactoryOrderNumber
    JOIN order_status_type t ON t.StatusID = s.StatusId
    WHERE m.VendorId = customerId
      AND ((queryType = 1 AND m.PurchaseOrderNumber = referenceNumber)
        OR (queryType = 2 AND d.FactoryOrderNumber = referenceNumber)
        OR (queryType = 3 AND EXISTS (SELECT 1 FROM order_status_detail u
                                      WHERE u.FactoryOrderNumber = d.FactoryOrderNumber AND u.ValidTimeStamp >= statusTimeStamp))
        OR (queryType = 4 AND NOT EXISTS (SELECT 1 FROM order_status_detail u
                                          WHERE u.FactoryOrderNumber = d.FactoryOrderNumber AND u.StatusId IN (80, 99))))
    ORDER BY m.PurchaseOrderNumber, d.FactoryOrderNumber, s.ValidTimeStamp, s.Id;
END //

-- queryType: 1 purchase order number, 2 sales (factory) order number (both in referenceNumber),
-- 3 factory orders with a box shipped at or after shipmentDateTimeStamp. Only factory orders with
-- a shipment location are returned. Four result sets: orders, factory orders, shipment locations,
-- boxes. No rows in the first set: reference not found.
CREATE PROCEDURE PSGetOrderShipmentNotification(IN customerId VARCHAR(64), IN queryType INT, IN referenceNumber VARCHAR(64), IN shipmentDateTimeStamp DATETIME)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_shipment_fo;
    CREATE TEMPORARY TABLE tmp_shipment_fo (FactoryOrderNumber VARCHAR(50) NOT NULL PRIMARY KEY);

    INSERT INTO tmp_shipment_fo (FactoryOrderNumber)
    SELECT d.FactoryOrderNumber
    FROM order_master m
    JOIN order_detail d ON d.OrderId = m.OrderId
    WHERE m.VendorId = customerId
      AND EXISTS (SELECT 1 FROM shipment_location l WHERE l.FactoryOrderNumber = d.FactoryOrderNumber)
      AND ((queryType = 1 AND m.PurchaseOrderNumber = referenceNumber)
        OR (queryType = 2 AND d.FactoryOrderNumber = referenceNumber)
        OR (queryType = 3 AND EXISTS (SELECT 1 FROM shipment_box b
                                      WHERE b.FactoryOrderNumber = d.FactoryOrderNumber AND b.ShipmentDate >= shipmentDateTimeStamp)));

    SELECT DISTINCT m.PurchaseOrderNumber, m.OrderId AS OrderID, m.ShipComplete AS Complete
    FROM order_master m
    JOIN order_detail d ON d.OrderId = m.OrderId
    JOIN tmp_shipment_fo f ON f.FactoryOrderNumber = d.FactoryOrderNumber
    ORDER BY m.PurchaseOrderNumber;

    SELECT m.PurchaseOrderNumber, m.OrderId AS OrderID, d.FactoryOrderNumber, d.ShipComplete AS Complete
    FROM order_master m
    JOIN order_detail d ON d.OrderId = m.OrderId
    JOIN tmp_shipment_fo f ON f.FactoryOrderNumber = d.FactoryOrderNumber
    ORDER BY m.PurchaseOrderNumber, d.FactoryOrderNumber;

    SELECT l.AddressID, l.FactoryOrderNumber, m.PurchaseOrderNumber,
           l.ShipFromAddress_Address1, l.ShipFromAddress_city, l.ShipFromAddress_region, l.ShipFromAddress_postalcode,
           l.ShipToAddress_Address1, l.ShipToAddress_city, l.ShipToAddress_region, l.ShipToAddress_postalcode,
           l.Complete
    FROM shipment_location l
    JOIN tmp_shipment_fo f ON f.FactoryOrderNumber = l.FactoryOrderNumber
    JOIN order_detail d ON d.FactoryOrderNumber = l.FactoryOrderNumber
    JOIN order_master m ON m.OrderId = d.OrderId
    ORDER BY l.FactoryOrderNumber, l.AddressID;

    SELECT b.BoxID, b.AddressID, b.FactoryOrderNumber, b.TrackingNumber, b.ShipmentDate, b.Carrier, b.ServiceName,
           b.CarrierRequest, b.BoxLength, b.BoxWidth, b.BoxHeight, b.BoxWeight, b.BoxQuantity, b.ShippingAccount
    FROM shipment_box b
    JOIN tmp_shipment_fo f ON f.FactoryOrderNumber = b.FactoryOrderNumber
    ORDER BY b.FactoryOrderNumber, b.AddressID, b.BoxID;

    DROP TEMPORARY TABLE IF EXISTS tmp_shipment_fo;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Sample data. Partner account `partner` has VendorId V100; V200 is another customer whose rows
-- V100 must not see.
-- ---------------------------------------------------------------------------------------------
INSERT INTO item_master (Product_Id, Item_Code, Item_Name, Item_New_Desc, Updated_At, Item_Weight) VALUES
(1001, '1001', 'Classic Cotton Tee', 'Short sleeve 100% cotton t-shirt', '2024-05-01 10:00:00', '0.45'),
(1002, '1002', 'Insulated Travel Mug', '16 oz stainless steel travel mug with lid', '2024-05-03 14:30:00', '0.80');

INSERT INTO item_detail (ItemNmbr, Item_Code, Item_Color, Size, QtyOnHand) VALUES
('1001-Navy-S', '1001', 'Navy', 'S', 120),
('1001-Navy-M', '1001', 'Navy', 'M', 80),
('1001-Navy-L', '1001', 'Navy', 'L', 0),
('1001-Red-M',  '1001', 'Red',  'M', 45),
('1001-Red-L',  '1001', 'Red',  'L', 60),
('1001-Navy-XXL', '1001', 'Navy', 'XXL', 25),
('1002-Black',  '1002', 'Black', NULL, 300),
('1002-White',  '1002', 'White', NULL, 150);

INSERT INTO invoice (InvoiceNumber, InvoiceCustomer, InvoiceType, InvoiceDate, AvailableTimeStamp, PurchaseOrderNumber,
    PaymentDueDate, Currency, SalesAmount, ShippingAmount, HandlingAmount, TaxAmount, InvoiceAmount, AdvancePaymentAmount,
    InvoiceAmountDue, Billing_attentionTo, Billing_Address_1, Billing_Address_2, Billing_City, Billing_State, Billing_ZipCode,
    Billing_Country, Shipping_attentionTo, Shipping_Address_1, Shipping_Address_2, Shipping_City, Shipping_State,
    Shipping_ZipCode, Shipping_Country, VoidDate) VALUES
('INV-10001', 'V100', 'INVOICE', '2024-06-03 00:00:00', '2024-06-03 18:00:00', 'PO-1001', '2024-07-03 00:00:00', 'USD',
    1250.00, 45.50, 10.00, 0.00, 1305.50, 0.00, 1305.50,
    'Accounts Payable', '500 Market St', 'Suite 200', 'San Francisco', 'CA', '94105', 'US',
    'Receiving', '500 Market St', NULL, 'San Francisco', 'CA', '94105', 'US', NULL),
('INV-10002', 'V100', 'INVOICE', '2024-06-10 00:00:00', '2024-06-10 17:30:00', 'PO-1002', '2024-07-10 00:00:00', 'USD',
    960.00, 32.00, 0.00, 0.00, 992.00, 200.00, 792.00,
    'Accounts Payable', '500 Market St', 'Suite 200', 'San Francisco', 'CA', '94105', 'US',
    'Warehouse', '20 Main St', NULL, 'Austin', 'TX', '78701', 'US', NULL),
('INV-10003', 'V100', 'CREDITMEMO', '2024-06-15 00:00:00', '2024-06-15 09:00:00', 'PO-1001', '2024-06-15 00:00:00', 'USD',
    -45.00, 0.00, 0.00, 0.00, -45.00, 0.00, -45.00,
    'Accounts Payable', '500 Market St', 'Suite 200', 'San Francisco', 'CA', '94105', 'US',
    'Receiving', '500 Market St', NULL, 'San Francisco', 'CA', '94105', 'US', NULL),
('INV-10004', 'V100', 'INVOICE', '2024-06-12 00:00:00', '2024-06-12 16:00:00', 'PO-1003', '2024-07-12 00:00:00', 'USD',
    300.00, 15.00, 0.00, 0.00, 315.00, 0.00, 315.00,
    'Accounts Payable', '500 Market St', 'Suite 200', 'San Francisco', 'CA', '94105', 'US',
    'Receiving', '500 Market St', NULL, 'San Francisco', 'CA', '94105', 'US', '2024-06-14 11:00:00'),
('INV-10005', 'V100', 'INVOICE', '2024-06-20 00:00:00', '2024-06-20 15:00:00', 'PO-1002', '2024-07-20 00:00:00', 'USD',
    120.00, 8.00, 0.00, 0.00, 128.00, 0.00, 128.00,
    'Accounts Payable', '500 Market St', 'Suite 200', 'San Francisco', 'CA', '94105', 'US',
    'Warehouse', '20 Main St', NULL, 'Austin', 'TX', '78701', 'US', '2024-06-21 10:30:00'),
('INV-20001', 'V200', 'INVOICE', '2024-06-05 00:00:00', '2024-06-05 12:00:00', 'PO-9001', '2024-07-05 00:00:00', 'USD',
    500.00, 20.00, 0.00, 0.00, 520.00, 0.00, 520.00,
    'Billing', '1 Harbor Rd', NULL, 'Boston', 'MA', '02110', 'US',
    'Dock 3', '1 Harbor Rd', NULL, 'Boston', 'MA', '02110', 'US', NULL);

INSERT INTO invoice_item (InvoiceNumber, InvoiceLineItemNumber, ProductId, OrderedQuantity, InvoiceQuantity, QuantityUOM,
    LineItemDescription, UnitPrice, DiscountAmount, ExtendedPrice) VALUES
('INV-10001', 1, 'A1001', 200, 200, 'EA', 'Classic Cotton Tee Navy M', 4.50, 0.00, 900.00),
('INV-10001', 2, 'A1001', 100, 100, 'EA', 'Classic Cotton Tee Red L', 3.50, 0.00, 350.00),
('INV-10002', 1, 'A1002', 120, 120, 'EA', 'Insulated Travel Mug Black', 8.00, 0.00, 960.00),
('INV-10003', 1, 'A1001', 10, 10, 'EA', 'Credit: damaged Classic Cotton Tee Red L', 4.50, 0.00, -45.00),
('INV-10004', 1, 'A1002', 40, 40, 'EA', 'Insulated Travel Mug White', 7.50, 0.00, 300.00),
('INV-10005', 1, 'A1002', 15, 15, 'EA', 'Insulated Travel Mug Black', 8.00, 0.00, 120.00),
('INV-20001', 1, 'A1001', 100, 100, 'EA', 'Classic Cotton Tee Navy S', 5.00, 0.00, 500.00);

INSERT INTO order_status_type (StatusID, StatusName, Description, Active) VALUES
(10, 'Order Received', 'The order has been received', 1),
(11, 'Order Entry Hold', 'The order is on hold at order entry', 1),
(20, 'Order Confirmed', 'The order has been confirmed', 1),
(30, 'Pre-Production', 'The order is in pre-production', 1),
(40, 'General Hold', 'The order is on hold', 1),
(41, 'Credit Hold', 'The order is on credit hold', 1),
(42, 'Proof Hold', 'The order is waiting for proof approval', 1),
(43, 'Art Hold', 'The order is waiting for artwork', 1),
(44, 'Back Order Hold', 'The order is waiting for back-ordered stock', 1),
(60, 'In Production', 'The order is in production', 1),
(70, 'In Storage', 'The order is in storage', 1),
(75, 'Partial Shipment', 'Part of the order has shipped', 1),
(80, 'Complete', 'The order has shipped complete', 1),
(99, 'Canceled', 'The order has been canceled', 1);

INSERT INTO order_master (OrderId, PurchaseOrderNumber, VendorId, ShipComplete) VALUES
('7001', 'PO-1001', 'V100', 0),
('7002', 'PO-1002', 'V100', 1),
('7003', 'PO-1003', 'V100', 0),
('9001', 'PO-9001', 'V200', 1);

INSERT INTO order_detail (FactoryOrderNumber, OrderId, ShipComplete) VALUES
('SO-5001', '7001', 1),
('SO-5002', '7001', 0),
('SO-5003', '7002', 1),
('SO-5004', '7003', 0),
('SO-9001', '9001', 1);

INSERT INTO order_status_detail (FactoryOrderNumber, StatusId, ResponseRequired, ValidTimeStamp, EstimatedShippingDate, EstimatedDeliveryDate) VALUES
('SO-5001', 10, 0, '2024-05-20 09:00:00', NULL, NULL),
('SO-5001', 20, 0, '2024-05-21 11:30:00', '2024-05-30 00:00:00', '2024-06-03 00:00:00'),
('SO-5001', 60, 0, '2024-05-24 08:15:00', '2024-05-30 00:00:00', '2024-06-03 00:00:00'),
('SO-5001', 80, 0, '2024-05-31 16:00:00', '2024-05-31 00:00:00', '2024-06-03 00:00:00'),
('SO-5002', 10, 0, '2024-05-20 09:05:00', NULL, NULL),
('SO-5002', 42, 1, '2024-05-22 14:00:00', '2024-06-07 00:00:00', '2024-06-12 00:00:00'),
('SO-5003', 10, 0, '2024-06-01 10:00:00', NULL, NULL),
('SO-5003', 20, 0, '2024-06-02 09:30:00', '2024-06-05 00:00:00', '2024-06-08 00:00:00'),
('SO-5003', 75, 0, '2024-06-04 15:00:00', '2024-06-05 00:00:00', '2024-06-08 00:00:00'),
('SO-5003', 80, 0, '2024-06-05 17:00:00', '2024-06-05 00:00:00', '2024-06-08 00:00:00'),
('SO-9001', 10, 0, '2024-06-01 12:00:00', NULL, NULL),
('SO-9001', 80, 0, '2024-06-04 12:00:00', '2024-06-04 00:00:00', '2024-06-06 00:00:00');

-- Location 5 (SO-5004) has nothing shipped yet: no boxes.
INSERT INTO shipment_location (AddressID, FactoryOrderNumber, ShipFromAddress_Address1, ShipFromAddress_city,
    ShipFromAddress_region, ShipFromAddress_postalcode, ShipToAddress_Address1, ShipToAddress_city, ShipToAddress_region,
    ShipToAddress_postalcode, Complete) VALUES
(1, 'SO-5001', '100 Industrial Pkwy', 'Dallas', 'TX', '75201', '500 Market St', 'San Francisco', 'CA', '94105', 1),
(2, 'SO-5001', '100 Industrial Pkwy', 'Dallas', 'TX', '75201', '20 Main St', 'Austin', 'TX', '78701', 1),
(3, 'SO-5003', '100 Industrial Pkwy', 'Dallas', 'TX', '75201', '20 Main St', 'Austin', 'TX', '78701', 1),
(5, 'SO-5004', '100 Industrial Pkwy', 'Dallas', 'TX', '75201', '500 Market St', 'San Francisco', 'CA', '94105', 0),
(4, 'SO-9001', '100 Industrial Pkwy', 'Dallas', 'TX', '75201', '1 Harbor Rd', 'Boston', 'MA', '02110', 1);

INSERT INTO shipment_box (BoxID, AddressID, FactoryOrderNumber, TrackingNumber, ShipmentDate, Carrier, ServiceName,
    CarrierRequest, BoxLength, BoxWidth, BoxHeight, BoxWeight, BoxQuantity, ShippingAccount) VALUES
(1, 1, 'SO-5001', '1Z999AA10123456784', '2024-05-31 15:00:00', 'UPS', 'Ground', NULL, 18.00, 14.00, 12.00, 22.50, 100, 'UPS-778812'),
(2, 1, 'SO-5001', '1Z999AA10123456795', '2024-05-31 15:00:00', 'UPS', 'Ground', NULL, 18.00, 14.00, 12.00, 21.75, 100, 'UPS-778812'),
(3, 2, 'SO-5001', '794644790132', '2024-05-31 15:30:00', 'FedEx', '2Day', NULL, 16.00, 12.00, 10.00, 18.20, 100, NULL),
(4, 3, 'SO-5003', '1Z999AA10123456806', '2024-06-05 16:30:00', 'UPS', 'Ground', NULL, 20.00, 16.00, 14.00, 30.00, 60, 'UPS-778812'),
(5, 3, 'SO-5003', '1Z999AA10123456817', '2024-06-05 16:30:00', 'UPS', 'Ground', NULL, 20.00, 16.00, 14.00, 29.40, 60, 'UPS-778812'),
(6, 4, 'SO-9001', '1Z999AA10123456828', '2024-06-04 11:00:00', 'UPS', 'Next Day Air', NULL, 18.00, 14.00, 12.00, 20.00, 100, NULL);
