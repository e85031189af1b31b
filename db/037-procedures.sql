-- Procedures and views of 037 SOLBENO.Entity (MariaDB, see scripts/db.sh). The entity tables are on TORLALIO
-- (their [Table] attributes); the entities call these procedures on the data source SOLBENO.
USE TORLALIO;

-- An order's attachments (SOLBENOOrder.Attachments, RetrieveAllEx) and a product's documents (SOLBENOProduct.Files,
-- RetrieveAll): the file records (SOLBENOFiles) joined to the order or product they were added to (AddAttach saves
-- the content, the file record and the link row; the entries it then lists are marked persistent without a save).
DROP TABLE IF EXISTS [SOLBENOOrderAttachment];
CREATE OR REPLACE VIEW [SOLBENOOrderAttachment] AS
  SELECT l.[FileId] AS [OrderAttachmentId], f.[FUID], l.[OrderNumber], f.[FileName], f.[MediaType], f.[MediaLenght], f.[SubmitUser], f.[SubmitTime]
  FROM [SOLBENOFiles4Order] l JOIN [SOLBENOFiles] f ON f.[FUID] = l.[FUID];

DROP TABLE IF EXISTS [SOLBENOProductDocument];
CREATE OR REPLACE VIEW [SOLBENOProductDocument] AS
  SELECT l.[FileId] AS [ProductDocumentId], l.[ProductId], f.[FUID], f.[FileName], f.[MediaType], f.[MediaLenght], f.[SubmitUser], f.[SubmitTime]
  FROM [SOLBENOFiles4Product] l JOIN [SOLBENOFiles] f ON f.[FUID] = l.[FUID];

USE SOLBENO;

-- The SQL texts that the entities run on the data source SOLBENO (SOLBENOMaster.Exists, SOLBENOProduct.SetDefaultPhoto/
-- ProductExistsById/ProductExistsByName/ExistsByName, SOLBENOOrder.DeleteCharge/ReceivedTotal, SOLBENOCompany.CompanyCodeExists)
-- name the entities' tables, which are on TORLALIO: the same tables, seen from SOLBENO.
CREATE OR REPLACE VIEW [SOLBENOMaster] AS SELECT * FROM [TORLALIO].[SOLBENOMaster];
CREATE OR REPLACE VIEW [SOLBENOProduct] AS SELECT * FROM [TORLALIO].[SOLBENOProduct];
CREATE OR REPLACE VIEW [SOLBENOCharge] AS SELECT * FROM [TORLALIO].[SOLBENOCharge];
CREATE OR REPLACE VIEW [SOLBENOCollection] AS SELECT * FROM [TORLALIO].[SOLBENOCollection];
CREATE OR REPLACE VIEW [SOLBENOCompany] AS SELECT * FROM [TORLALIO].[SOLBENOCompany];

-- SOLBENOOrder.LoadOrder(orderNumber): ten result sets in the order the caller names them: the order, its lines,
-- pickups, entries, current step, next step, charges, collections, packets and attachments. The user and the
-- language are passed too; nothing the caller reads depends on them.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_LOAD];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_LOAD](IN p_OrderNumber VARCHAR(30), IN p_UserCode VARCHAR(30), IN p_Language VARCHAR(20))
BEGIN
  SELECT * FROM [TORLALIO].[SOLBENOOrder] WHERE [OrderNumber] = p_OrderNumber;
  SELECT * FROM [TORLALIO].[SOLBENOOrderDetail] WHERE [OrderNumber] = p_OrderNumber ORDER BY [DetailId];
  SELECT * FROM [TORLALIO].[SOLBENOPickup] WHERE [OrderNumber] = p_OrderNumber ORDER BY [PickupId];
  SELECT * FROM [TORLALIO].[SOLBENOEntry] WHERE [OrderNumber] = p_OrderNumber ORDER BY [EntryId];
  SELECT * FROM [TORLALIO].[SOLBENOOrderCurrentStep] WHERE [OrderNumber] = p_OrderNumber;
  SELECT * FROM [TORLALIO].[SOLBENOOrderNextStep] WHERE [OrderNumber] = p_OrderNumber;
  SELECT * FROM [TORLALIO].[SOLBENOCharge] WHERE [OrderNumber] = p_OrderNumber ORDER BY [ChargeId];
  SELECT * FROM [TORLALIO].[SOLBENOCollection] WHERE [OrderNumber] = p_OrderNumber ORDER BY [ChargeId];
  SELECT * FROM [TORLALIO].[SOLBENOOrderPacket] WHERE [OrderNumber] = p_OrderNumber ORDER BY [PacketId];
  SELECT * FROM [TORLALIO].[SOLBENOOrderAttachment] WHERE [OrderNumber] = p_OrderNumber ORDER BY [OrderAttachmentId];
END //
DELIMITER ;

-- SOLBENOCompany.LoadMax(code): the company, its contacts, bank accounts and warehouses.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_COMPANY_LOAD];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_COMPANY_LOAD](IN p_CompanyCode VARCHAR(30))
BEGIN
  SELECT * FROM [TORLALIO].[SOLBENOCompany] WHERE [CompanyCode] = p_CompanyCode;
  SELECT * FROM [TORLALIO].[SOLBENOContact] WHERE [CompanyCode] = p_CompanyCode ORDER BY [ContactID];
  SELECT * FROM [TORLALIO].[SOLBENOBankAccount] WHERE [CompanyCode] = p_CompanyCode ORDER BY [AccountNo];
  SELECT * FROM [TORLALIO].[SOLBENOWarehouse] WHERE [CompanyCode] = p_CompanyCode ORDER BY [WarehouseCode];
END //
DELIMITER ;

-- SOLBENOProduct.LoadById/LoadByNo/LoadByName: the products matching the condition document
-- <ProductCondition><ProductId/><PartNo/><ProductName/></ProductCondition> (each element that is given; PartNo is
-- the part number of the product's inventory rows), with the values the product shows beside its columns: the
-- current prices of its company (CurrentRateId, BizPrice, CostPrice, ListPrice, RetailPrice), its model's name
-- (ModelName), its stock over the warehouses (StockQty, StockAmount, TradeQty) and its primary photo (PhotoX).
DROP PROCEDURE IF EXISTS [SP_SOLBENO_PRODUCT_LIST];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_PRODUCT_LIST](IN p_Condition TEXT)
BEGIN
  DECLARE v_ProductId VARCHAR(30) DEFAULT ExtractValue(p_Condition, '/ProductCondition/ProductId');
  DECLARE v_PartNo VARCHAR(30) DEFAULT ExtractValue(p_Condition, '/ProductCondition/PartNo');
  DECLARE v_ProductName VARCHAR(255) DEFAULT ExtractValue(p_Condition, '/ProductCondition/ProductName');
  -- the elements' text is XML-escaped by the caller
  SET v_ProductId = REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(v_ProductId, '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&');
  SET v_PartNo = REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(v_PartNo, '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&');
  SET v_ProductName = REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(v_ProductName, '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&');
  SELECT p.*, r.[RateId] AS [CurrentRateId], r.[BizPrice], r.[CostPrice], r.[ListPrice], r.[RetailPrice], m.[ModelName],
         s.[StockQty], s.[StockAmount], s.[TradeQty], ph.[MediaX] AS [PhotoX]
  FROM [TORLALIO].[SOLBENOProduct] p
  LEFT JOIN [TORLALIO].[SOLBENOCurrentRate] r ON r.[ProductId] = p.[ProductId] AND r.[ControlCompany] = p.[ControlCompany]
  LEFT JOIN [TORLALIO].[SOLBENOModel] m ON m.[ModelCode] = p.[ModelCode]
  LEFT JOIN (SELECT [ProductId], SUM([StockQty]) AS [StockQty], SUM([StockAmount]) AS [StockAmount], SUM([TradeQty]) AS [TradeQty]
             FROM [TORLALIO].[SOLBENOInventory] GROUP BY [ProductId]) s ON s.[ProductId] = p.[ProductId]
  LEFT JOIN [TORLALIO].[SOLBENOMediaMini] ph ON ph.[PhotoID] = p.[PrimaryPhoto]
  WHERE (v_ProductId = '' OR p.[ProductId] = v_ProductId)
    AND (v_ProductName = '' OR p.[ProductName] = v_ProductName)
    AND (v_PartNo = '' OR EXISTS (SELECT 1 FROM [TORLALIO].[SOLBENOInventory] i WHERE i.[ProductId] = p.[ProductId] AND i.[PartNo] = v_PartNo))
  ORDER BY p.[ProductId];
END //
DELIMITER ;

-- SOLBENOProduct.DeleteAttr / SOLBENOOrder.DeleteAttr(file): deletes the file of that FUID (its record, its content
-- and its links to orders and products); returns the number of file records deleted (an INT, as the callers cast it).
DROP PROCEDURE IF EXISTS [SP_SOLBENO_DELETE_ATTACHMENT];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_DELETE_ATTACHMENT](IN p_FUID VARCHAR(50))
BEGIN
  DECLARE v_Deleted INT DEFAULT 0;
  DELETE FROM [TORLALIO].[SOLBENOFiles4Order] WHERE [FUID] = p_FUID;
  DELETE FROM [TORLALIO].[SOLBENOFiles4Product] WHERE [FUID] = p_FUID;
  DELETE FROM [TORLALIO].[SOLBENOStorage] WHERE [FUID] = p_FUID;
  DELETE FROM [TORLALIO].[SOLBENOFiles] WHERE [FUID] = p_FUID;
  SET v_Deleted = ROW_COUNT();
  SELECT v_Deleted AS [Deleted];
END //
DELIMITER ;
