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

-- The text of an element of a condition document (ExtractValue gives it XML-escaped).
DROP FUNCTION IF EXISTS [FN_XML_VALUE];
DELIMITER //
CREATE FUNCTION [FN_XML_VALUE](p_Xml TEXT, p_Path VARCHAR(200)) RETURNS TEXT
BEGIN
  RETURN REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(ExtractValue(p_Xml, p_Path), '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&');
END //
DELIMITER ;

-- SOLBENOOrder.LoadOrder(orderNumber): ten result sets in the order the caller names them: the order (with its
-- parties' names and its workflow step, Status being the step's CriticalStatus), its lines (with their product's
-- names and current prices), pickups, entries, current step, next step, charges, collections, packets and attachments. The user and the
-- language are passed too; nothing the caller reads depends on them.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_LOAD];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_LOAD](IN p_OrderNumber VARCHAR(30), IN p_UserCode VARCHAR(30), IN p_Language VARCHAR(20))
BEGIN
  SELECT o.*, [TORLALIO].[FN_SOLBENO_PARTY_NAME](o.[Vender]) AS [VenderName], [TORLALIO].[FN_SOLBENO_PARTY_NAME](o.[Customer]) AS [CustomerName],
         [TORLALIO].[FN_SOLBENO_PARTY_NAME](o.[PickupWarehouse]) AS [PickupWarehouseName],
         [TORLALIO].[FN_SOLBENO_PARTY_NAME](o.[DeliveryWarehouse]) AS [DeliveryWarehouseName],
         [TORLALIO].[FN_SOLBENO_PARTY_NAME](o.[InvoiceCustomer]) AS [InvoiceCustomerName],
         c.[Process] AS [Workflow], n.[Process] AS [Nextflow], w.[OptionUser], w.[OptionDatetime], IFNULL(c.[CriticalStatus], '') AS [Status]
  FROM [TORLALIO].[SOLBENOOrder] o
  LEFT JOIN [TORLALIO].[SOLBENOOrderCurrentStep] c ON c.[OrderNumber] = o.[OrderNumber]
  LEFT JOIN [TORLALIO].[SOLBENOOrderNextStep] n ON n.[OrderNumber] = o.[OrderNumber]
  LEFT JOIN [TORLALIO].[SOLBENOWorkflow] w ON w.[WorkflowID] = (SELECT MAX(x.[WorkflowID]) FROM [TORLALIO].[SOLBENOWorkflow] x WHERE x.[OrderNumber] = o.[OrderNumber])
  WHERE o.[OrderNumber] = p_OrderNumber;
  SELECT d.*, p.[ProductName], g.[CategoryName], p.[Remark] AS [Feature], p.[ModelCode], p.[PrimaryPhoto] AS [PhotoId],
         r.[CostPrice], r.[ListPrice], r.[BizPrice], r.[RetailPrice]
  FROM [TORLALIO].[SOLBENOOrderDetail] d
  LEFT JOIN (SELECT [ProductId], MAX([ProductName]) AS [ProductName], MAX([Remark]) AS [Remark], MAX([ModelCode]) AS [ModelCode],
                    MAX([PrimaryPhoto]) AS [PrimaryPhoto] FROM [TORLALIO].[SOLBENOProduct] GROUP BY [ProductId]) p ON p.[ProductId] = d.[ProductId]
  LEFT JOIN [TORLALIO].[SOLBENOModel] m ON m.[ModelCode] = p.[ModelCode]
  LEFT JOIN [TORLALIO].[SOLBENOCategory] g ON g.[CategoryCode] = m.[CategoryCode]
  LEFT JOIN [TORLALIO].[SOLBENOCurrentRate] r ON r.[ProductId] = d.[ProductId] AND r.[ControlCompany] = d.[ControlCompany]
  WHERE d.[OrderNumber] = p_OrderNumber ORDER BY d.[DetailId];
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

-- The products matching the condition document <ProductCondition>: SOLBENOProduct.LoadById/LoadByNo/LoadByName send
-- <ProductId/>, <PartNo/> or <ProductName/> alone; 036's LoadProuctView the whole ProductCondition (ControlCompanyCode,
-- ProductName (a part of the name or of its retrieval code), Class, Category, Models (comma-separated model codes),
-- Warehouse or PickupWarehouse (the stock shown is that warehouse's), MustInventory, and the page CurrentPage/PageSize;
-- without a page size all rows come). Each row has the values the product shows beside its columns: the current prices
-- of its company (CurrentRateId, BizPrice, CostPrice, ListPrice, RetailPrice), its model's name (ModelName), its stock
-- (StockQty, StockAmount, TradeQty), its primary photo (PhotoX), and the counts RecordCount and PageCount.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_PRODUCT_LIST];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_PRODUCT_LIST](IN p_Condition TEXT)
BEGIN
  DECLARE v_ProductId VARCHAR(30) DEFAULT [FN_XML_VALUE](p_Condition, '/ProductCondition/ProductId');
  DECLARE v_PartNo VARCHAR(30) DEFAULT [FN_XML_VALUE](p_Condition, '/ProductCondition/PartNo');
  DECLARE v_ProductName VARCHAR(255) DEFAULT [FN_XML_VALUE](p_Condition, '/ProductCondition/ProductName');
  DECLARE v_Company VARCHAR(30) DEFAULT [FN_XML_VALUE](p_Condition, '/ProductCondition/ControlCompanyCode');
  DECLARE v_Class VARCHAR(20) DEFAULT [FN_XML_VALUE](p_Condition, '/ProductCondition/Class');
  DECLARE v_Category VARCHAR(20) DEFAULT [FN_XML_VALUE](p_Condition, '/ProductCondition/Category');
  DECLARE v_Models VARCHAR(1000) DEFAULT [FN_XML_VALUE](p_Condition, '/ProductCondition/Models');
  DECLARE v_Warehouse VARCHAR(20) DEFAULT COALESCE(NULLIF([FN_XML_VALUE](p_Condition, '/ProductCondition/Warehouse'), ''),
                                                   [FN_XML_VALUE](p_Condition, '/ProductCondition/PickupWarehouse'));
  DECLARE v_MustInventory VARCHAR(5) DEFAULT ExtractValue(p_Condition, '/ProductCondition/MustInventory');
  DECLARE v_Page INT DEFAULT GREATEST(1, CAST(NULLIF(ExtractValue(p_Condition, '/ProductCondition/CurrentPage'), '') AS INT));
  DECLARE v_Size INT DEFAULT CAST(NULLIF(ExtractValue(p_Condition, '/ProductCondition/PageSize'), '') AS INT);
  DECLARE v_Offset INT DEFAULT IF(IFNULL(v_Size, 0) <= 0, 0, (v_Page - 1) * v_Size);
  SET v_Size = IF(IFNULL(v_Size, 0) <= 0, 2147483647, v_Size);
  SELECT p.*, r.[RateId] AS [CurrentRateId], r.[BizPrice], r.[CostPrice], r.[ListPrice], r.[RetailPrice], m.[ModelName],
         IFNULL(s.[StockQty], 0) AS [StockQty], IFNULL(s.[StockAmount], 0) AS [StockAmount], IFNULL(s.[TradeQty], 0) AS [TradeQty],
         ph.[MediaX] AS [PhotoX], COUNT(*) OVER () AS [RecordCount], CEILING(COUNT(*) OVER () / v_Size) AS [PageCount]
  FROM [TORLALIO].[SOLBENOProduct] p
  LEFT JOIN [TORLALIO].[SOLBENOCurrentRate] r ON r.[ProductId] = p.[ProductId] AND r.[ControlCompany] = p.[ControlCompany]
  LEFT JOIN [TORLALIO].[SOLBENOModel] m ON m.[ModelCode] = p.[ModelCode]
  LEFT JOIN (SELECT [ProductId], SUM([StockQty]) AS [StockQty], SUM([StockAmount]) AS [StockAmount], SUM([TradeQty]) AS [TradeQty]
             FROM [TORLALIO].[SOLBENOInventory] WHERE v_Warehouse = '' OR [WarehouseCode] = v_Warehouse GROUP BY [ProductId]) s ON s.[ProductId] = p.[ProductId]
  LEFT JOIN [TORLALIO].[SOLBENOMediaMini] ph ON ph.[PhotoID] = p.[PrimaryPhoto]
  WHERE (v_ProductId = '' OR p.[ProductId] = v_ProductId)
    AND (v_ProductName = '' OR p.[ProductName] LIKE CONCAT('%', v_ProductName, '%') OR p.[RetrievalCode] LIKE CONCAT('%', v_ProductName, '%'))
    AND (v_PartNo = '' OR EXISTS (SELECT 1 FROM [TORLALIO].[SOLBENOInventory] i WHERE i.[ProductId] = p.[ProductId] AND i.[PartNo] = v_PartNo))
    AND (v_Company = '' OR p.[ControlCompany] = v_Company)
    AND (v_Class = '' OR p.[ClassCode] = v_Class)
    AND (v_Category = '' OR m.[CategoryCode] = v_Category)
    AND (v_Models = '' OR FIND_IN_SET(p.[ModelCode], REPLACE(v_Models, ' ', '')) > 0)
    AND (v_MustInventory <> 'true' OR IFNULL(s.[StockQty], 0) > 0)
  ORDER BY (p.[ProductName] = v_ProductName) DESC, p.[ProductId]
  LIMIT v_Size OFFSET v_Offset;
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
