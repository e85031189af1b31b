-- Procedures, views and tables of the SOLBENO trade client (035) and its service layer (036) (MariaDB, see
-- scripts/db.sh). The entity tables are on TORLALIO; 035/036 call these procedures on the data source SOLBENO.
USE TORLALIO;

-- An order's workflow: SOLBENOFlow holds the steps of each document kind (OrderType), SOLBENOWorkflow the steps an
-- order has gone through. The step it stands on is its last workflow row; the next one is the kind's following step.
DROP TABLE IF EXISTS [SOLBENOOrderCurrentStep];
CREATE OR REPLACE VIEW [SOLBENOOrderCurrentStep] AS
  SELECT w.[OrderNumber], w.[OrderType], w.[WorkSeq], w.[Process], w.[CriticalStatus], w.[FunctionID], w.[ProcessAssembly]
  FROM [SOLBENOWorkflow] w
  WHERE w.[WorkflowID] = (SELECT MAX(x.[WorkflowID]) FROM [SOLBENOWorkflow] x WHERE x.[OrderNumber] = w.[OrderNumber]);

DROP TABLE IF EXISTS [SOLBENOOrderNextStep];
CREATE OR REPLACE VIEW [SOLBENOOrderNextStep] AS
  SELECT c.[OrderNumber], f.[OrderType], f.[WorkSeq], f.[Process], f.[CriticalStatus], f.[FunctionID], f.[ProcessAssembly]
  FROM [SOLBENOOrderCurrentStep] c
  JOIN [SOLBENOFlow] f ON f.[OrderType] = c.[OrderType]
   AND f.[WorkSeq] = (SELECT MIN(g.[WorkSeq]) FROM [SOLBENOFlow] g WHERE g.[OrderType] = c.[OrderType] AND g.[WorkSeq] > c.[WorkSeq]);

-- Customers and venders are companies (SOLBENOCompany; Participants takes the session company as both); the parent is
-- that of the company's organization row (BasiceDataControll.VenderSave).
DROP TABLE IF EXISTS [SOLBENOCustomer];
CREATE OR REPLACE VIEW [SOLBENOCustomer] AS
  SELECT c.[CompanyCode] AS [CustomerCode], c.[CompanyName] AS [CustomerName],
         (SELECT MAX(o.[ParentCompany]) FROM [SOLBENOOrganizational] o WHERE o.[CompanyCode] = c.[CompanyCode]) AS [ParentCompany],
         c.[Credit]
  FROM [SOLBENOCompany] c;

DROP TABLE IF EXISTS [SOLBENOVender];
CREATE OR REPLACE VIEW [SOLBENOVender] AS
  SELECT c.[CompanyCode] AS [VenderCode], c.[CompanyName] AS [VenderName],
         (SELECT MAX(o.[ParentCompany]) FROM [SOLBENOOrganizational] o WHERE o.[CompanyCode] = c.[CompanyCode]) AS [ParentCompany]
  FROM [SOLBENOCompany] c;

-- A product's current prices in a company: its newest rate row (BasiceDataControll.ProductSave and the price
-- adjustment add rate rows; nothing saves a current rate itself).
DROP TABLE IF EXISTS [SOLBENOCurrentRate];
CREATE OR REPLACE VIEW [SOLBENOCurrentRate] AS
  SELECT r.[ControlCompany], r.[ProductId], r.[RateId], r.[Currency], r.[BizPrice], r.[CostPrice], r.[ListPrice], r.[RetailPrice],
         r.[EffectiveDate], r.[ModifiedDate], r.[ExpiredDate], r.[Remarks], r.[CreateUser], r.[CreateDatetime], r.[LastUpdateDatetime],
         r.[LastUpdateUser]
  FROM [SOLBENORate] r
  WHERE r.[RateId] = (SELECT MAX(x.[RateId]) FROM [SOLBENORate] x WHERE x.[ProductId] = r.[ProductId] AND x.[ControlCompany] = r.[ControlCompany]);

-- The name of a party or place an order names by code: a company's, else a warehouse's.
DROP FUNCTION IF EXISTS [FN_SOLBENO_PARTY_NAME];
DELIMITER //
CREATE FUNCTION [FN_SOLBENO_PARTY_NAME](p_Code VARCHAR(30)) RETURNS VARCHAR(255)
BEGIN
  RETURN COALESCE((SELECT [CompanyName] FROM [SOLBENOCompany] WHERE [CompanyCode] = p_Code),
                  (SELECT [WarehouseName] FROM [SOLBENOWarehouse] WHERE [WarehouseCode] = p_Code));
END //
DELIMITER ;

USE SOLBENO;

-- The SQL texts of 036 (BasiceDataControll.WarehouseExists/SlotExists/CategoryExists/ModelsExists) on SOLBENO.
CREATE OR REPLACE VIEW [SOLBENOWarehouse] AS SELECT * FROM [TORLALIO].[SOLBENOWarehouse];
CREATE OR REPLACE VIEW [SOLBENOLocation] AS SELECT * FROM [TORLALIO].[SOLBENOLocation];
CREATE OR REPLACE VIEW [SOLBENOCategory] AS SELECT * FROM [TORLALIO].[SOLBENOCategory];
CREATE OR REPLACE VIEW [SOLBENOModel] AS SELECT * FROM [TORLALIO].[SOLBENOModel];

-- ISerialService (SOLBENO.Controll.SerialService): the last number handed out per kind and company.
CREATE TABLE [SOLBENOSerial] (
  [SerialType] VARCHAR(30) NOT NULL,
  [CompanyCode] VARCHAR(30) NOT NULL,
  [LastNo] INT NOT NULL,
  PRIMARY KEY ([SerialType], [CompanyCode])
);

-- The next number of a kind for a company: the company code, '-' and the count (four digits at least).
DROP FUNCTION IF EXISTS [FN_SOLBENO_SERIAL];
DELIMITER //
CREATE FUNCTION [FN_SOLBENO_SERIAL](p_SerialType VARCHAR(30), p_CompanyCode VARCHAR(30)) RETURNS VARCHAR(40)
BEGIN
  DECLARE v_No INT;
  INSERT INTO [SOLBENOSerial] ([SerialType], [CompanyCode], [LastNo]) VALUES (p_SerialType, p_CompanyCode, 1)
    ON DUPLICATE KEY UPDATE [LastNo] = [LastNo] + 1;
  SELECT [LastNo] INTO v_No FROM [SOLBENOSerial] WHERE [SerialType] = p_SerialType AND [CompanyCode] = p_CompanyCode;
  RETURN CONCAT(p_CompanyCode, '-', LPAD(v_No, GREATEST(4, CHAR_LENGTH(v_No)), '0'));
END //
DELIMITER ;

DROP PROCEDURE IF EXISTS [SP_SOLBENO_SERIAL_CREATE];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_SERIAL_CREATE](IN p_SerialType VARCHAR(30), IN p_CompanyCode VARCHAR(30))
BEGIN
  SELECT [FN_SOLBENO_SERIAL](p_SerialType, IFNULL(p_CompanyCode, '')) AS [Serial];
END //
DELIMITER ;

-- The direction of a document's Bound (the BoundTypes name its header dialog writes): 'I' goods come into the
-- delivery warehouse, 'O' goods leave the pickup warehouse, 'T' both (a transfer), '' no stock moves.
DROP FUNCTION IF EXISTS [FN_SOLBENO_DIRECTION];
DELIMITER //
CREATE FUNCTION [FN_SOLBENO_DIRECTION](p_Bound VARCHAR(20)) RETURNS CHAR(1)
BEGIN
  RETURN CASE WHEN p_Bound IN ('入库', 'InBound', 'P', 'I', 'Back') THEN 'I'
              WHEN p_Bound IN ('出库', 'Out', 'SO') THEN 'O'
              WHEN p_Bound IN ('移库', 'Alongshore', 'Ted') THEN 'T'
              ELSE '' END;
END //
DELIMITER ;

-- Whether an order's stock is booked (it has pickup or entry rows).
DROP FUNCTION IF EXISTS [FN_SOLBENO_BOOKED];
DELIMITER //
CREATE FUNCTION [FN_SOLBENO_BOOKED](p_OrderNumber VARCHAR(30)) RETURNS TINYINT
BEGIN
  RETURN EXISTS (SELECT 1 FROM [TORLALIO].[SOLBENOPickup] WHERE [OrderNumber] = p_OrderNumber)
      OR EXISTS (SELECT 1 FROM [TORLALIO].[SOLBENOEntry] WHERE [OrderNumber] = p_OrderNumber);
END //
DELIMITER ;

-- Books an order's stock: one pickup row per line out of the pickup warehouse and one entry row per line into the
-- delivery warehouse, as its Bound says, and the warehouses' stock with them. Refused (an error) when a line asks
-- for more than the pickup warehouse has, or when the order's stock has been booked already.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_BOOK];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_BOOK](IN p_OrderNumber VARCHAR(30), IN p_UserCode VARCHAR(20), IN p_Date DATETIME)
BEGIN
  DECLARE v_Dir CHAR(1);
  DECLARE v_Pickup VARCHAR(20);
  DECLARE v_Delivery VARCHAR(20);
  DECLARE v_Company VARCHAR(30);
  DECLARE v_Short VARCHAR(255);
  SELECT [FN_SOLBENO_DIRECTION]([Bound]), [PickupWarehouse], [DeliveryWarehouse], [ControlCompany]
    INTO v_Dir, v_Pickup, v_Delivery, v_Company
    FROM [TORLALIO].[SOLBENOOrder] WHERE [OrderNumber] = p_OrderNumber;
  IF [FN_SOLBENO_BOOKED](p_OrderNumber) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '单据已出入库';
  END IF;
  IF v_Dir IN ('O', 'T') THEN
    SELECT GROUP_CONCAT(CONCAT('[', d.[ProductId], ']', IFNULL(p.[ProductName], ''), '(开单:', d.[BillQty], ',库存:', IFNULL(i.[TradeQty], 0), ')') SEPARATOR ';')
      INTO v_Short
      FROM [TORLALIO].[SOLBENOOrderDetail] d
      LEFT JOIN [TORLALIO].[SOLBENOInventory] i ON i.[ProductId] = d.[ProductId] AND i.[WarehouseCode] = v_Pickup
      LEFT JOIN (SELECT [ProductId], MAX([ProductName]) AS [ProductName] FROM [TORLALIO].[SOLBENOProduct] GROUP BY [ProductId]) p ON p.[ProductId] = d.[ProductId]
      WHERE d.[OrderNumber] = p_OrderNumber AND d.[BillQty] > IFNULL(i.[TradeQty], 0);
    IF v_Short IS NOT NULL THEN
      SET v_Short = CONCAT('库存不足:', v_Short);
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_Short;
    END IF;
    -- what leaves takes its share of the stock's value (its average cost): the pickup row keeps it (PickupAmount)
    INSERT INTO [TORLALIO].[SOLBENOPickup] ([OrderNumber], [EntryId], [RateId], [ProductId], [PickkupType], [PickupDate], [PickupQty],
        [ActionQty], [Status], [Remarks], [CreateUser], [CreateDatetime], [LastUpdateDatetime], [LastUpdateUser], [Warehouse], [Loc], [PickupAmount])
      SELECT d.[OrderNumber], 0, 0, d.[ProductId], o.[BizType], p_Date, d.[BillQty], d.[BillQty], NULL, '', p_UserCode, NOW(3), NOW(3),
             p_UserCode, v_Pickup, IFNULL(d.[Loc], ''), IF(i.[StockQty] > 0, ROUND(i.[StockAmount] * d.[BillQty] / i.[StockQty], 2), 0)
      FROM [TORLALIO].[SOLBENOOrderDetail] d JOIN [TORLALIO].[SOLBENOOrder] o ON o.[OrderNumber] = d.[OrderNumber]
      LEFT JOIN [TORLALIO].[SOLBENOInventory] i ON i.[ProductId] = d.[ProductId] AND i.[WarehouseCode] = v_Pickup
      WHERE d.[OrderNumber] = p_OrderNumber;
    UPDATE [TORLALIO].[SOLBENOInventory] i
      JOIN (SELECT [ProductId], SUM([PickupQty]) AS [Qty], SUM([PickupAmount]) AS [Amount]
            FROM [TORLALIO].[SOLBENOPickup] WHERE [OrderNumber] = p_OrderNumber GROUP BY [ProductId]) p ON p.[ProductId] = i.[ProductId]
      SET i.[StockQty] = i.[StockQty] - p.[Qty], i.[TradeQty] = i.[TradeQty] - p.[Qty], i.[StockAmount] = i.[StockAmount] - p.[Amount]
      WHERE i.[WarehouseCode] = v_Pickup;
  END IF;
  IF v_Dir IN ('I', 'T') THEN
    INSERT INTO [TORLALIO].[SOLBENOEntry] ([ControlCompany], [OrderNumber], [ProductId], [EntryPrice], [EntryType], [EntryDate], [EntryQty],
        [Warehouse], [Loc], [ActionQty], [StockQty], [TradeQty], [CostPrice], [ListPrice], [RetailPrice], [Status], [Remarks], [CreateUser],
        [CreateDatetime], [LastUpdateDatetime], [LastUpdateUser])
      SELECT v_Company, d.[OrderNumber], d.[ProductId], d.[UnitPrice], o.[BizType], p_Date, d.[BillQty], v_Delivery, IFNULL(d.[Loc], ''),
             d.[BillQty], d.[BillQty], d.[BillQty], IFNULL(r.[CostPrice], 0), IFNULL(r.[ListPrice], 0), IFNULL(r.[RetailPrice], 0), NULL, '',
             p_UserCode, NOW(3), NOW(3), p_UserCode
      FROM [TORLALIO].[SOLBENOOrderDetail] d JOIN [TORLALIO].[SOLBENOOrder] o ON o.[OrderNumber] = d.[OrderNumber]
      LEFT JOIN [TORLALIO].[SOLBENOCurrentRate] r ON r.[ProductId] = d.[ProductId] AND r.[ControlCompany] = v_Company
      WHERE d.[OrderNumber] = p_OrderNumber;
    -- what comes in is valued at cost, the current rate's 底价 its entry row keeps (CostPrice)
    INSERT INTO [TORLALIO].[SOLBENOInventory] ([ProductId], [WarehouseCode], [PartNo], [StockQty], [StockAmount], [TradeQty])
      SELECT [ProductId], v_Delivery, '', SUM([EntryQty]), SUM([EntryQty] * [CostPrice]), SUM([EntryQty])
      FROM [TORLALIO].[SOLBENOEntry] WHERE [OrderNumber] = p_OrderNumber GROUP BY [ProductId]
      ON DUPLICATE KEY UPDATE [StockQty] = [StockQty] + VALUES([StockQty]), [TradeQty] = [TradeQty] + VALUES([TradeQty]),
                              [StockAmount] = [StockAmount] + VALUES([StockAmount]);
  END IF;
  -- the pickup and entry rows are done in full: so are the lines (已完成量) and the order (ShipQty, ShipAmount)
  UPDATE [TORLALIO].[SOLBENOOrderDetail] SET [ActualQuantity] = [BillQty], [RejectedQty] = 0
    WHERE [OrderNumber] = p_OrderNumber AND v_Dir <> '';
  UPDATE [TORLALIO].[SOLBENOOrder] o
    JOIN (SELECT SUM([ActualQuantity]) AS [Qty], SUM([ActualQuantity] * [UnitPrice]) AS [Amount] FROM [TORLALIO].[SOLBENOOrderDetail]
          WHERE [OrderNumber] = p_OrderNumber) d
    SET o.[ShipQty] = IFNULL(d.[Qty], 0), o.[ShipAmount] = IFNULL(d.[Amount], 0)
    WHERE o.[OrderNumber] = p_OrderNumber;
END //
DELIMITER ;

-- Takes back what SP_SOLBENO_ORDER_BOOK booked: the stock goes back and the pickup and entry rows are deleted.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_UNBOOK];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_UNBOOK](IN p_OrderNumber VARCHAR(30))
BEGIN
  UPDATE [TORLALIO].[SOLBENOInventory] i
    JOIN (SELECT [ProductId], [Warehouse], SUM([PickupQty]) AS [Qty], SUM([PickupAmount]) AS [Amount] FROM [TORLALIO].[SOLBENOPickup]
          WHERE [OrderNumber] = p_OrderNumber GROUP BY [ProductId], [Warehouse]) p ON p.[ProductId] = i.[ProductId] AND p.[Warehouse] = i.[WarehouseCode]
    SET i.[StockQty] = i.[StockQty] + p.[Qty], i.[TradeQty] = i.[TradeQty] + p.[Qty], i.[StockAmount] = i.[StockAmount] + p.[Amount];
  UPDATE [TORLALIO].[SOLBENOInventory] i
    JOIN (SELECT [ProductId], [Warehouse], SUM([EntryQty]) AS [Qty], SUM([EntryQty] * [CostPrice]) AS [Amount] FROM [TORLALIO].[SOLBENOEntry]
          WHERE [OrderNumber] = p_OrderNumber GROUP BY [ProductId], [Warehouse]) e ON e.[ProductId] = i.[ProductId] AND e.[Warehouse] = i.[WarehouseCode]
    SET i.[StockQty] = i.[StockQty] - e.[Qty], i.[TradeQty] = i.[TradeQty] - e.[Qty], i.[StockAmount] = i.[StockAmount] - e.[Amount];
  DELETE FROM [TORLALIO].[SOLBENOPickup] WHERE [OrderNumber] = p_OrderNumber;
  DELETE FROM [TORLALIO].[SOLBENOEntry] WHERE [OrderNumber] = p_OrderNumber;
  UPDATE [TORLALIO].[SOLBENOOrderDetail] SET [ActualQuantity] = 0, [RejectedQty] = 0 WHERE [OrderNumber] = p_OrderNumber;
  UPDATE [TORLALIO].[SOLBENOOrder] SET [ShipQty] = 0, [ShipAmount] = 0 WHERE [OrderNumber] = p_OrderNumber;
END //
DELIMITER ;

-- Writes the workflow row of an order's step (the kind's step of that sequence number).
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_STEP];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_STEP](IN p_OrderNumber VARCHAR(30), IN p_WorkSeq INT, IN p_UserCode VARCHAR(20), IN p_Date DATETIME)
BEGIN
  INSERT INTO [TORLALIO].[SOLBENOWorkflow] ([OrderNumber], [OrderType], [WorkSeq], [Process], [OptionUser], [OptionDatetime], [CriticalStatus],
      [FunctionID], [ProcessAssembly])
    SELECT p_OrderNumber, f.[OrderType], f.[WorkSeq], f.[Process], IFNULL(p_UserCode, ''), IFNULL(p_Date, NOW(3)), f.[CriticalStatus],
           f.[FunctionID], f.[ProcessAssembly]
    FROM [TORLALIO].[SOLBENOOrder] o JOIN [TORLALIO].[SOLBENOFlow] f ON f.[OrderType] = o.[OrderType] AND f.[WorkSeq] = p_WorkSeq
    WHERE o.[OrderNumber] = p_OrderNumber;
END //
DELIMITER ;

-- BusinessControll.SubmitOrder: a new order of the header's fields and the lines of the product document
-- <ProdList><Prod><ID/><Rate/><Price/><Cost/><Biz/><List/><Retail/><Qty/></Prod>...</ProdList> (the line's price is
-- Price, the price of the dialog's price type), standing on its kind's step 提交. Returns the order's number.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_SUBMIT];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_SUBMIT](IN p_ControlCompany VARCHAR(30), IN p_Vender VARCHAR(30), IN p_PickupWarehouse VARCHAR(20),
    IN p_Customer VARCHAR(30), IN p_InvoiceCustomer VARCHAR(30), IN p_DeliveryWarehouse VARCHAR(20), IN p_ReferenceType VARCHAR(20),
    IN p_ReferenceNumber VARCHAR(30), IN p_OrderDate DATETIME, IN p_Bound VARCHAR(20), IN p_OrderType VARCHAR(20), IN p_BizType VARCHAR(10),
    IN p_Remark VARCHAR(255), IN p_CreateUser VARCHAR(20), IN p_Products TEXT)
BEGIN
  DECLARE v_No VARCHAR(30);
  DECLARE v_Count INT DEFAULT ExtractValue(p_Products, 'count(/ProdList/Prod)');
  DECLARE v_I INT DEFAULT 1;
  DECLARE v_Qty INT;
  DECLARE v_Price DECIMAL(10,2);
  DECLARE v_Seq INT;
  SET v_No = [FN_SOLBENO_SERIAL]('StockOrder', IFNULL(p_ControlCompany, ''));
  INSERT INTO [TORLALIO].[SOLBENOOrder] ([OrderNumber], [Bound], [OrderType], [BizType], [ControlCompany], [Vender], [Customer],
      [PickupWarehouse], [DeliveryWarehouse], [InvoiceCustomer], [ReferenceType], [ReferenceNumber], [OrderDate], [OrderQty], [OrderAmount],
      [BillDate], [BillQty], [BillAmount], [ShipQty], [ShipDate], [ShipAmount], [ShipMethod], [Remark], [CreateUser], [CreateDatetime],
      [LastUpdateDatetime], [LastUpdateUser])
    VALUES (v_No, IFNULL(p_Bound, ''), IFNULL(p_OrderType, ''), IFNULL(p_BizType, ''), IFNULL(p_ControlCompany, ''), IFNULL(p_Vender, ''),
      IFNULL(p_Customer, ''), IFNULL(p_PickupWarehouse, ''), IFNULL(p_DeliveryWarehouse, ''), p_InvoiceCustomer, IFNULL(p_ReferenceType, ''),
      IFNULL(p_ReferenceNumber, ''), p_OrderDate, 0, 0, IFNULL(p_OrderDate, NOW(3)), 0, 0, 0, IFNULL(p_OrderDate, NOW(3)), 0, '',
      IFNULL(p_Remark, ''), IFNULL(p_CreateUser, ''), NOW(3), NOW(3), IFNULL(p_CreateUser, ''));
  WHILE v_I <= v_Count DO
    SET v_Qty = ExtractValue(p_Products, CONCAT('/ProdList/Prod[', v_I, ']/Qty'));
    SET v_Price = ExtractValue(p_Products, CONCAT('/ProdList/Prod[', v_I, ']/Price'));
    INSERT INTO [TORLALIO].[SOLBENOOrderDetail] ([OrderNumber], [ControlCompany], [ProductId], [ProductClass], [OrderQty], [BillQty],
        [ActualQuantity], [RejectedQty], [UnitPrice], [SubTotal], [Loc], [Status])
      VALUES (v_No, p_ControlCompany, ExtractValue(p_Products, CONCAT('/ProdList/Prod[', v_I, ']/ID')), NULL, v_Qty, v_Qty, 0, 0, v_Price,
        v_Qty * v_Price, NULL, NULL);
    SET v_I = v_I + 1;
  END WHILE;
  UPDATE [TORLALIO].[SOLBENOOrder] o
    JOIN (SELECT SUM([BillQty]) AS [Qty], SUM([SubTotal]) AS [Amount] FROM [TORLALIO].[SOLBENOOrderDetail] WHERE [OrderNumber] = v_No) d
    SET o.[OrderQty] = IFNULL(d.[Qty], 0), o.[BillQty] = IFNULL(d.[Qty], 0), o.[OrderAmount] = IFNULL(d.[Amount], 0), o.[BillAmount] = IFNULL(d.[Amount], 0)
    WHERE o.[OrderNumber] = v_No;
  SELECT MIN([WorkSeq]) INTO v_Seq FROM [TORLALIO].[SOLBENOFlow] WHERE [OrderType] = p_OrderType AND [CriticalStatus] = '提交';
  CALL [SP_SOLBENO_ORDER_STEP](v_No, v_Seq, p_CreateUser, NOW(3));
  SELECT v_No AS [OrderNumber];
END //
DELIMITER ;

-- BusinessControll.PushWorkflow: the order goes on to its next step; on the kind's last step its stock is booked
-- unless a step before did it. Returns "1|message" or "0|reason".
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_PUSH];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_PUSH](IN p_OrderNumber VARCHAR(30), IN p_Date DATETIME, IN p_UserCode VARCHAR(20))
BEGIN
  DECLARE v_Seq INT;
  DECLARE v_Process VARCHAR(255);
  IF NOT EXISTS (SELECT 1 FROM [TORLALIO].[SOLBENOOrder] WHERE [OrderNumber] = p_OrderNumber) THEN
    SELECT '0|单据不存在' AS [Result];
  ELSE
    SELECT [WorkSeq], [Process] INTO v_Seq, v_Process FROM [TORLALIO].[SOLBENOOrderNextStep] WHERE [OrderNumber] = p_OrderNumber;
    IF v_Seq IS NULL THEN
      SELECT '0|单据已完成，没有下一步骤' AS [Result];
    ELSE
      IF NOT EXISTS (SELECT 1 FROM [TORLALIO].[SOLBENOFlow] f JOIN [TORLALIO].[SOLBENOOrder] o ON o.[OrderType] = f.[OrderType]
                     WHERE o.[OrderNumber] = p_OrderNumber AND f.[WorkSeq] > v_Seq)
         AND NOT [FN_SOLBENO_BOOKED](p_OrderNumber) THEN
        CALL [SP_SOLBENO_ORDER_BOOK](p_OrderNumber, p_UserCode, p_Date);
      END IF;
      CALL [SP_SOLBENO_ORDER_STEP](p_OrderNumber, v_Seq, p_UserCode, p_Date);
      SELECT CONCAT('1|单据已', v_Process) AS [Result];
    END IF;
  END IF;
END //
DELIMITER ;

-- BusinessControll.RollbackWorkflow: the order goes back to its step before; not from its first step, and not once
-- its stock is booked. Returns "1|message" or "0|reason".
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_ROLLBACK];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_ROLLBACK](IN p_OrderNumber VARCHAR(30), IN p_UserCode VARCHAR(20))
BEGIN
  DECLARE v_Id INT;
  DECLARE v_Process VARCHAR(255);
  SELECT MAX([WorkflowID]) INTO v_Id FROM [TORLALIO].[SOLBENOWorkflow] WHERE [OrderNumber] = p_OrderNumber;
  IF v_Id IS NULL THEN
    SELECT '0|单据不存在' AS [Result];
  ELSEIF (SELECT COUNT(*) FROM [TORLALIO].[SOLBENOWorkflow] WHERE [OrderNumber] = p_OrderNumber) < 2 THEN
    SELECT '0|单据已在第一步骤，不能回退' AS [Result];
  ELSEIF [FN_SOLBENO_BOOKED](p_OrderNumber) THEN
    SELECT '0|单据已出入库，不能回退' AS [Result];
  ELSE
    DELETE FROM [TORLALIO].[SOLBENOWorkflow] WHERE [WorkflowID] = v_Id;
    SELECT [Process] INTO v_Process FROM [TORLALIO].[SOLBENOOrderCurrentStep] WHERE [OrderNumber] = p_OrderNumber;
    SELECT CONCAT('1|单据已回退到', v_Process) AS [Result];
  END IF;
END //
DELIMITER ;

-- BusinessControll.CancelOrder: the order is set back to its kind's first step (新增): its booked stock goes back and
-- its charges are deleted; not once it is complete. Returns "1|message" or "0|reason".
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_CANCEL];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_CANCEL](IN p_OrderNumber VARCHAR(30), IN p_UserCode VARCHAR(20))
BEGIN
  DECLARE v_Seq INT;
  IF NOT EXISTS (SELECT 1 FROM [TORLALIO].[SOLBENOOrder] WHERE [OrderNumber] = p_OrderNumber) THEN
    SELECT '0|单据不存在' AS [Result];
  ELSEIF EXISTS (SELECT 1 FROM [TORLALIO].[SOLBENOOrderCurrentStep] WHERE [OrderNumber] = p_OrderNumber AND [CriticalStatus] = '完成') THEN
    SELECT '0|单据已完成，不能取消' AS [Result];
  ELSE
    CALL [SP_SOLBENO_ORDER_UNBOOK](p_OrderNumber);
    DELETE FROM [TORLALIO].[SOLBENOCharge] WHERE [OrderNumber] = p_OrderNumber;
    DELETE FROM [TORLALIO].[SOLBENOWorkflow] WHERE [OrderNumber] = p_OrderNumber;
    SELECT MIN(f.[WorkSeq]) INTO v_Seq FROM [TORLALIO].[SOLBENOFlow] f JOIN [TORLALIO].[SOLBENOOrder] o ON o.[OrderType] = f.[OrderType]
      WHERE o.[OrderNumber] = p_OrderNumber;
    CALL [SP_SOLBENO_ORDER_STEP](p_OrderNumber, v_Seq, p_UserCode, NOW(3));
    SELECT '1|单据已取消' AS [Result];
  END IF;
END //
DELIMITER ;

-- BusinessControll.IssuedOrder (OrderIssue): books the order's stock; an error when the pickup warehouse lacks stock.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_ADVANCE];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_ADVANCE](IN p_OrderNumber VARCHAR(30), IN p_UserCode VARCHAR(20), IN p_Date DATETIME)
BEGIN
  CALL [SP_SOLBENO_ORDER_BOOK](p_OrderNumber, p_UserCode, p_Date);
  SELECT '1|单据已出入库' AS [Result];
END //
DELIMITER ;

-- BusinessControll.CompletedOrder: the order goes to its kind's last step (完成), its stock booked if no step did it.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_COMPLETED];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_COMPLETED](IN p_OrderNumber VARCHAR(30), IN p_UserCode VARCHAR(20), IN p_Date DATETIME)
BEGIN
  DECLARE v_Seq INT;
  IF NOT EXISTS (SELECT 1 FROM [TORLALIO].[SOLBENOOrderNextStep] WHERE [OrderNumber] = p_OrderNumber) THEN
    SELECT '0|单据不存在或已完成' AS [Result];
  ELSE
    SELECT MAX(f.[WorkSeq]) INTO v_Seq FROM [TORLALIO].[SOLBENOFlow] f JOIN [TORLALIO].[SOLBENOOrder] o ON o.[OrderType] = f.[OrderType]
      WHERE o.[OrderNumber] = p_OrderNumber;
    IF NOT [FN_SOLBENO_BOOKED](p_OrderNumber) THEN
      CALL [SP_SOLBENO_ORDER_BOOK](p_OrderNumber, p_UserCode, p_Date);
    END IF;
    CALL [SP_SOLBENO_ORDER_STEP](p_OrderNumber, v_Seq, p_UserCode, p_Date);
    SELECT '1|单据已完成' AS [Result];
  END IF;
END //
DELIMITER ;

-- BusinessControll.DeleteOrder: deletes an order that stands on its first step (新增) with its lines, steps and
-- charges. Returns "1|message" or "0|reason".
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_DELETE];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_DELETE](IN p_OrderNumber VARCHAR(30), IN p_UserCode VARCHAR(20))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM [TORLALIO].[SOLBENOOrder] WHERE [OrderNumber] = p_OrderNumber) THEN
    SELECT '0|单据不存在' AS [Result];
  ELSEIF EXISTS (SELECT 1 FROM [TORLALIO].[SOLBENOOrderCurrentStep] WHERE [OrderNumber] = p_OrderNumber AND [CriticalStatus] <> '新增') THEN
    SELECT '0|只有【新增】状态的单据可以删除' AS [Result];
  ELSE
    DELETE FROM [TORLALIO].[SOLBENOCharge] WHERE [OrderNumber] = p_OrderNumber;
    DELETE FROM [TORLALIO].[SOLBENOWorkflow] WHERE [OrderNumber] = p_OrderNumber;
    DELETE FROM [TORLALIO].[SOLBENOOrderDetail] WHERE [OrderNumber] = p_OrderNumber;
    DELETE FROM [TORLALIO].[SOLBENOOrder] WHERE [OrderNumber] = p_OrderNumber;
    SELECT '1|单据已删除' AS [Result];
  END IF;
END //
DELIMITER ;

-- BusinessControll.DoAdjustPrice: the products' new prices (<ProdList> as for SubmitOrder) become the company's
-- current prices (a new rate row each); with toInventory the company's stock of them is revalued at the new cost.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ADJUST_PRICE];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ADJUST_PRICE](IN p_CompanyCode VARCHAR(30), IN p_UserCode VARCHAR(20), IN p_ToInventory TINYINT, IN p_Products TEXT)
BEGIN
  DECLARE v_Count INT DEFAULT ExtractValue(p_Products, 'count(/ProdList/Prod)');
  DECLARE v_I INT DEFAULT 1;
  DECLARE v_Id VARCHAR(30);
  DECLARE v_Cost DECIMAL(10,2);
  DECLARE v_Biz DECIMAL(10,2);
  DECLARE v_List DECIMAL(10,2);
  DECLARE v_Retail DECIMAL(10,2);
  WHILE v_I <= v_Count DO
    SET v_Id = ExtractValue(p_Products, CONCAT('/ProdList/Prod[', v_I, ']/ID'));
    SET v_Cost = ExtractValue(p_Products, CONCAT('/ProdList/Prod[', v_I, ']/Cost'));
    SET v_Biz = ExtractValue(p_Products, CONCAT('/ProdList/Prod[', v_I, ']/Biz'));
    SET v_List = ExtractValue(p_Products, CONCAT('/ProdList/Prod[', v_I, ']/List'));
    SET v_Retail = ExtractValue(p_Products, CONCAT('/ProdList/Prod[', v_I, ']/Retail'));
    INSERT INTO [TORLALIO].[SOLBENORate] ([ProductId], [ControlCompany], [Currency], [CostPrice], [BizPrice], [ListPrice], [RetailPrice],
        [EffectiveDate], [ModifiedDate], [ExpiredDate], [Remarks], [CreateUser], [CreateDatetime], [LastUpdateDatetime], [LastUpdateUser])
      VALUES (v_Id, p_CompanyCode, 'CNY', v_Cost, v_Biz, v_List, v_Retail, NOW(3), NOW(3), '9999-12-31', '调价', p_UserCode, NOW(3), NOW(3), p_UserCode);
    IF p_ToInventory THEN
      UPDATE [TORLALIO].[SOLBENOInventory] i JOIN [TORLALIO].[SOLBENOWarehouse] w ON w.[WarehouseCode] = i.[WarehouseCode]
        SET i.[StockAmount] = i.[StockQty] * v_Cost
        WHERE i.[ProductId] = v_Id AND w.[CompanyCode] = p_CompanyCode;
    END IF;
    SET v_I = v_I + 1;
  END WHILE;
  SELECT v_Count AS [Adjusted];
END //
DELIMITER ;

-- The conditions of the document queries (DocumentCondition, OrderDetailCondition): whether an order matches. The bound
-- Inout is both bounds and the order type SOLBENO every type (frmDetails, 明细查询, asks for the lines of all documents).
DROP FUNCTION IF EXISTS [FN_SOLBENO_ORDER_MATCH];
DELIMITER //
CREATE FUNCTION [FN_SOLBENO_ORDER_MATCH](p_Condition TEXT, p_OrderNumber VARCHAR(30)) RETURNS TINYINT
BEGIN
  DECLARE v_Number VARCHAR(30) DEFAULT [FN_XML_VALUE](p_Condition, '/*/OrderNumber');
  DECLARE v_Status VARCHAR(255) DEFAULT [FN_XML_VALUE](p_Condition, '/*/DocumentStatus');
  DECLARE v_Product VARCHAR(255) DEFAULT [FN_XML_VALUE](p_Condition, '/*/ProductId');
  DECLARE v_Name VARCHAR(255) DEFAULT [FN_XML_VALUE](p_Condition, '/*/ProductName');
  RETURN EXISTS (
    SELECT 1 FROM [TORLALIO].[SOLBENOOrder] o LEFT JOIN [TORLALIO].[SOLBENOOrderCurrentStep] c ON c.[OrderNumber] = o.[OrderNumber]
    WHERE o.[OrderNumber] = p_OrderNumber
      AND (v_Number = '' OR o.[OrderNumber] LIKE CONCAT('%', v_Number, '%'))
      AND (ExtractValue(p_Condition, '/*/ControlBoundType') <> 'true' OR [FN_XML_VALUE](p_Condition, '/*/BoundType') IN ('Inout', o.[Bound]))
      AND (ExtractValue(p_Condition, '/*/ControlOrderType') <> 'true' OR [FN_XML_VALUE](p_Condition, '/*/OrderType') IN ('SOLBENO', o.[OrderType]))
      AND (ExtractValue(p_Condition, '/*/ControlBizType') <> 'true' OR o.[BizType] = [FN_XML_VALUE](p_Condition, '/*/BizType'))
      AND ([FN_XML_VALUE](p_Condition, '/*/ControlCompanyCode') = '' OR o.[ControlCompany] = [FN_XML_VALUE](p_Condition, '/*/ControlCompanyCode'))
      AND ([FN_XML_VALUE](p_Condition, '/*/Customer') = '' OR o.[Customer] = [FN_XML_VALUE](p_Condition, '/*/Customer'))
      AND ([FN_XML_VALUE](p_Condition, '/*/Vender') = '' OR o.[Vender] = [FN_XML_VALUE](p_Condition, '/*/Vender'))
      AND ([FN_XML_VALUE](p_Condition, '/*/PickupWarehouse') = '' OR o.[PickupWarehouse] = [FN_XML_VALUE](p_Condition, '/*/PickupWarehouse'))
      AND ([FN_XML_VALUE](p_Condition, '/*/DeliveryWarehouse') = '' OR o.[DeliveryWarehouse] = [FN_XML_VALUE](p_Condition, '/*/DeliveryWarehouse'))
      AND (v_Status = '' OR FIND_IN_SET(c.[CriticalStatus], v_Status) > 0)
      AND (v_Product = '' AND v_Name = '' OR EXISTS (
            SELECT 1 FROM [TORLALIO].[SOLBENOOrderDetail] d LEFT JOIN [TORLALIO].[SOLBENOProduct] p ON p.[ProductId] = d.[ProductId]
            WHERE d.[OrderNumber] = o.[OrderNumber] AND (v_Product = '' OR d.[ProductId] = v_Product)
              AND (v_Name = '' OR p.[ProductName] LIKE CONCAT('%', v_Name, '%')))));
END //
DELIMITER ;

-- The document lists (BusinessControll.LoadList<SOLBENOOrder>): the orders matching the DocumentCondition, newest
-- first, the page CurrentPage/PageSize of them (all without a page size), with RecordCount and PageCount on each row.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_LIST];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_LIST](IN p_Condition TEXT)
BEGIN
  DECLARE v_Page INT DEFAULT GREATEST(1, CAST(NULLIF(ExtractValue(p_Condition, '/*/CurrentPage'), '') AS INT));
  DECLARE v_Size INT DEFAULT CAST(NULLIF(ExtractValue(p_Condition, '/*/PageSize'), '') AS INT);
  DECLARE v_Offset INT DEFAULT IF(IFNULL(v_Size, 0) <= 0, 0, (v_Page - 1) * v_Size);
  SET v_Size = IF(IFNULL(v_Size, 0) <= 0, 2147483647, v_Size);
  SELECT o.*, [TORLALIO].[FN_SOLBENO_PARTY_NAME](o.[Vender]) AS [VenderName], [TORLALIO].[FN_SOLBENO_PARTY_NAME](o.[Customer]) AS [CustomerName],
         [TORLALIO].[FN_SOLBENO_PARTY_NAME](o.[PickupWarehouse]) AS [PickupWarehouseName],
         [TORLALIO].[FN_SOLBENO_PARTY_NAME](o.[DeliveryWarehouse]) AS [DeliveryWarehouseName],
         c.[Process] AS [Workflow], n.[Process] AS [Nextflow], IFNULL(c.[CriticalStatus], '') AS [Status],
         COUNT(*) OVER () AS [RecordCount], CEILING(COUNT(*) OVER () / v_Size) AS [PageCount]
  FROM [TORLALIO].[SOLBENOOrder] o
  LEFT JOIN [TORLALIO].[SOLBENOOrderCurrentStep] c ON c.[OrderNumber] = o.[OrderNumber]
  LEFT JOIN [TORLALIO].[SOLBENOOrderNextStep] n ON n.[OrderNumber] = o.[OrderNumber]
  WHERE [FN_SOLBENO_ORDER_MATCH](p_Condition, o.[OrderNumber])
  ORDER BY o.[CreateDatetime] DESC, o.[OrderNumber] DESC
  LIMIT v_Size OFFSET v_Offset;
END //
DELIMITER ;

-- frmDetails (document line query): the lines of the orders matching the OrderDetailCondition, with the order's
-- header fields and the product's names; PartNo, Models (comma-separated), Category, Class and the order and entry
-- date ranges (FromTime/ToTime, FromCreateTime/ToCreateTime; a bound at or before 1900 is none) narrow the lines.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_ORDER_DETAIL_SEARCH];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_ORDER_DETAIL_SEARCH](IN p_Condition TEXT)
BEGIN
  DECLARE v_PartNo VARCHAR(30) DEFAULT [FN_XML_VALUE](p_Condition, '/*/PartNo');
  DECLARE v_Models VARCHAR(1000) DEFAULT [FN_XML_VALUE](p_Condition, '/*/Models');
  DECLARE v_Category VARCHAR(20) DEFAULT [FN_XML_VALUE](p_Condition, '/*/Category');
  DECLARE v_Class VARCHAR(20) DEFAULT [FN_XML_VALUE](p_Condition, '/*/Class');
  DECLARE v_From DATETIME DEFAULT CAST(NULLIF(ExtractValue(p_Condition, '/*/FromTime'), '') AS DATETIME);
  DECLARE v_To DATETIME DEFAULT CAST(NULLIF(ExtractValue(p_Condition, '/*/ToTime'), '') AS DATETIME);
  DECLARE v_FromCreate DATETIME DEFAULT CAST(NULLIF(ExtractValue(p_Condition, '/*/FromCreateTime'), '') AS DATETIME);
  DECLARE v_ToCreate DATETIME DEFAULT CAST(NULLIF(ExtractValue(p_Condition, '/*/ToCreateTime'), '') AS DATETIME);
  SELECT d.*, o.[Bound], o.[OrderType], o.[BizType], o.[Vender], o.[Customer], o.[PickupWarehouse], o.[DeliveryWarehouse], o.[OrderDate],
         [TORLALIO].[FN_SOLBENO_PARTY_NAME](o.[Vender]) AS [VenderName], [TORLALIO].[FN_SOLBENO_PARTY_NAME](o.[Customer]) AS [CustomerName],
         IFNULL(c.[CriticalStatus], '') AS [OrderStatus], p.[ProductName], p.[ModelCode], p.[ClassCode], m.[CategoryCode], p.[Color], p.[Unit]
  FROM [TORLALIO].[SOLBENOOrderDetail] d
  JOIN [TORLALIO].[SOLBENOOrder] o ON o.[OrderNumber] = d.[OrderNumber]
  LEFT JOIN [TORLALIO].[SOLBENOOrderCurrentStep] c ON c.[OrderNumber] = o.[OrderNumber]
  LEFT JOIN [TORLALIO].[SOLBENOProduct] p ON p.[ProductId] = d.[ProductId] AND p.[ControlCompany] = d.[ControlCompany]
  LEFT JOIN [TORLALIO].[SOLBENOModel] m ON m.[ModelCode] = p.[ModelCode]
  WHERE [FN_SOLBENO_ORDER_MATCH](p_Condition, o.[OrderNumber])
    AND (v_PartNo = '' OR EXISTS (SELECT 1 FROM [TORLALIO].[SOLBENOInventory] i WHERE i.[ProductId] = d.[ProductId] AND i.[PartNo] = v_PartNo))
    AND (v_Models = '' OR FIND_IN_SET(p.[ModelCode], REPLACE(v_Models, ' ', '')) > 0)
    AND (v_Category = '' OR m.[CategoryCode] = v_Category)
    AND (v_Class = '' OR p.[ClassCode] = v_Class)
    AND (YEAR(v_From) <= 1900 OR o.[OrderDate] >= DATE(v_From))
    AND (YEAR(v_To) <= 1900 OR o.[OrderDate] < DATE(v_To) + INTERVAL 1 DAY)
    AND (YEAR(v_FromCreate) <= 1900 OR o.[CreateDatetime] >= DATE(v_FromCreate))
    AND (YEAR(v_ToCreate) <= 1900 OR o.[CreateDatetime] < DATE(v_ToCreate) + INTERVAL 1 DAY)
  ORDER BY o.[OrderNumber] DESC, d.[DetailId];
END //
DELIMITER ;

-- A record's name in another language (SOLBENO.Entity.MultiLanguage.AddMultiLanguageSupport), by table and code.
CREATE TABLE [SOLBENOLanguage] (
  [TableName] VARCHAR(50) NOT NULL,
  [Code] VARCHAR(30) NOT NULL,
  [Language] VARCHAR(10) NOT NULL,
  [Name] VARCHAR(255) NOT NULL,
  PRIMARY KEY ([TableName], [Code], [Language])
);

DROP PROCEDURE IF EXISTS [SP_SOLBENO_LANGUAGE_SAVE];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_LANGUAGE_SAVE](IN p_TableName VARCHAR(50), IN p_Code VARCHAR(30), IN p_Language VARCHAR(10), IN p_Name VARCHAR(255))
BEGIN
  INSERT INTO [SOLBENOLanguage] ([TableName], [Code], [Language], [Name]) VALUES (p_TableName, p_Code, p_Language, IFNULL(p_Name, ''))
    ON DUPLICATE KEY UPDATE [Name] = IFNULL(p_Name, '');
  SELECT ROW_COUNT() AS [Saved];
END //
DELIMITER ;

-- SOLBENOProductPhoto.SetPic2SameType: the photo becomes the primary photo of the other products of its product's
-- model; returns how many products took it.
DROP PROCEDURE IF EXISTS [SP_SOLBENO_PHOTO_SAME_TYPE];
DELIMITER //
CREATE PROCEDURE [SP_SOLBENO_PHOTO_SAME_TYPE](IN p_PhotoID VARCHAR(50))
BEGIN
  UPDATE [TORLALIO].[SOLBENOProduct] p
    JOIN [TORLALIO].[SOLBENOProductPhoto] ph ON ph.[PhotoID] = p_PhotoID
    JOIN [TORLALIO].[SOLBENOProduct] own ON own.[ProductId] = ph.[ProductId]
    SET p.[PrimaryPhoto] = p_PhotoID
    WHERE p.[ModelCode] = own.[ModelCode] AND p.[ProductId] <> own.[ProductId];
  SELECT ROW_COUNT() AS [Updated];
END //
DELIMITER ;
